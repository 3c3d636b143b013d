/*
 * Runs a demo window that hosts a sample tabbed Group control (groupSample) next to a second Group
 * (groupFeatures). The Appearance and Behavior pages of groupFeatures hold editors for the
 * sample's properties, and each editor's change or click handler writes straight onto groupSample,
 * its Style, or its selected page. A ListView logs each groupSample event that has a handler, with
 * the event name and the caption of the group or page involved. UpdateSettings rebuilds the page
 * picker from groupSample.Pages, and UpdateParams copies the selected page's state back into the
 * page editors. Page add, remove, clear and rename call UpdateSettings, and page selection calls
 * UpdateParams. OnPaint draws a line of text behind the sample so that transparency settings can
 * be seen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;

namespace GroupFeatures
{
	/// <summary>
	/// InitializeComponent creates every control field. The handlers rely on groupSample,
	/// imageList1 and the page editors being non-null once the constructor returns, so no handler
	/// null-checks the controls themselves, only the group's Style, SelectedPage and
	/// ContainerImage.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds 16x16, 32-bit images loaded from the form's resources. Its Images.Count sets the
		/// upper bound that imageIndex_TextChanged and pageImageIndex_TextChanged accept.
		/// </summary>
		private System.Windows.Forms.ImageList imageList1;
		/// <summary>
		/// The control that every editor on the form acts on. Its Pages, SelectedPage and Style are
		/// read and written by most handlers, and each event the log handles is wired to it.
		/// </summary>
		private LidorSystems.Collector.Group groupSample;
		private LidorSystems.Collector.Page page1;
		private LidorSystems.Collector.Page page2;
		/// <summary>
		/// Hosts the editor pages. Its own GroupStyle turns the expand button off, so the editor
		/// panel itself cannot be collapsed.
		/// </summary>
		private LidorSystems.Collector.Group groupFeatures;
		private LidorSystems.Collector.Page pageAppearance;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Button choseImage;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.TextBox image;
		private System.Windows.Forms.Button chooseFont;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox fontStyle;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TextBox imageIndex;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.TextBox spacing;
		private System.Windows.Forms.TextBox padding;
		private System.Windows.Forms.CheckBox tabStrip;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox tabMode;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox orientation;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.CheckBox expandButton;
		private System.Windows.Forms.CheckBox moveButton;
		private System.Windows.Forms.CheckBox menuButton;
		private System.Windows.Forms.CheckBox closeButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Button chooseBackImage;
		private System.Windows.Forms.TextBox backImage;
		private System.Windows.Forms.CheckBox transparentMode;
		/// <summary>
		/// Group transparency slider with a range of 0 to 100. It starts disabled and is enabled
		/// only while transparentMode is checked.
		/// </summary>
		private System.Windows.Forms.TrackBar transparency;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox fillStyle;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox colorScheme;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox caption;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox borderStyle;
		private System.Windows.Forms.CheckBox header;
		private LidorSystems.Collector.Page pageBehavior;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.ComboBox conImageSize;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ComboBox conImageAlignment;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.TextBox conImage;
		private System.Windows.Forms.Button chooseConImage;
		/// <summary>
		/// Container image transparency as a percentage from 0 to 100. conImageTransparency_Scroll
		/// converts it to the image's byte Alpha, and UpdateParams and chooseConImage_Click convert
		/// Alpha back.
		/// </summary>
		private System.Windows.Forms.TrackBar conImageTransparency;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.TextBox pageImageIndex;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.TextBox pageCaption;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Lists page captions. A selection is matched back to a page by Text, so a repeated
		/// caption resolves to the first such page in Pages order.
		/// </summary>
		private System.Windows.Forms.ComboBox selPage;
		private System.Windows.Forms.Label label17;
		/// <summary>
		/// Holds the per-page fill and color-scheme pickers. It is enabled only while the selected
		/// page has its own style, that is, while styleParent is unchecked.
		/// </summary>
		private System.Windows.Forms.GroupBox pageStyle;
		private System.Windows.Forms.ComboBox pageFillStyle;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.ComboBox pageColorScheme;
		private System.Windows.Forms.Button clearPages;
		private System.Windows.Forms.Button removePage;
		private System.Windows.Forms.Button addPage;
		private System.Windows.Forms.CheckBox styleParent;
		private System.Windows.Forms.CheckBox pageTransMode;
		/// <summary>
		/// Per-page transparency from 0 to 100. It is enabled only while pageTransMode is checked,
		/// and its Scroll handler writes the value to the selected page and to the group.
		/// </summary>
		private System.Windows.Forms.TrackBar pageTransparency;
		private System.Windows.Forms.CheckBox animation;
		private System.Windows.Forms.ComboBox animSpeed;
		private System.Windows.Forms.Label labe12;
		private System.Windows.Forms.Button clearList;
		/// <summary>
		/// Event log with two columns, event name and object caption. Each row's second constructor
		/// argument is its image index, passed as the row count at the moment of insertion.
		/// </summary>
		private System.Windows.Forms.ListView eventList;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.ComboBox visualStyle;
		private System.Windows.Forms.CheckBox themeAware;

		/// <summary>
		/// The designer container that owns imageList1, so disposing it releases the image list.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Form1()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The designer container, and imageList1 with it, is disposed only on explicit disposal
		/// (disposing true). The base form is then disposed in both cases.
		/// </summary>
		protected override void Dispose( bool disposing ) 
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds, configures and wires every control. Containers are put in SuspendLayout, and the
		/// groups and trackbars in ISupportInitialize.BeginInit, before their properties are set.
		/// They are then resumed with EndInit and ResumeLayout at the end, so that layout and
		/// initialization run once per container. page2 gets a ContainerImage aligned BottomLeft,
		/// Large, with Alpha 20. groupSample starts with page1 selected, and groupFeatures starts
		/// with pageAppearance selected.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			LidorSystems.Collector.Style.ContainerImage containerImage1 = new LidorSystems.Collector.Style.ContainerImage();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			LidorSystems.Collector.Style.GroupStyle groupStyle1 = new LidorSystems.Collector.Style.GroupStyle();
			this.page2 = new LidorSystems.Collector.Page();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.groupSample = new LidorSystems.Collector.Group();
			this.page1 = new LidorSystems.Collector.Page();
			this.groupFeatures = new LidorSystems.Collector.Group();
			this.pageAppearance = new LidorSystems.Collector.Page();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.choseImage = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.image = new System.Windows.Forms.TextBox();
			this.chooseFont = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.fontStyle = new System.Windows.Forms.TextBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.imageIndex = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.spacing = new System.Windows.Forms.TextBox();
			this.padding = new System.Windows.Forms.TextBox();
			this.tabStrip = new System.Windows.Forms.CheckBox();
			this.label9 = new System.Windows.Forms.Label();
			this.tabMode = new System.Windows.Forms.ComboBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.orientation = new System.Windows.Forms.ComboBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.expandButton = new System.Windows.Forms.CheckBox();
			this.moveButton = new System.Windows.Forms.CheckBox();
			this.menuButton = new System.Windows.Forms.CheckBox();
			this.closeButton = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.themeAware = new System.Windows.Forms.CheckBox();
			this.label25 = new System.Windows.Forms.Label();
			this.visualStyle = new System.Windows.Forms.ComboBox();
			this.label23 = new System.Windows.Forms.Label();
			this.chooseBackImage = new System.Windows.Forms.Button();
			this.backImage = new System.Windows.Forms.TextBox();
			this.transparentMode = new System.Windows.Forms.CheckBox();
			this.transparency = new System.Windows.Forms.TrackBar();
			this.label2 = new System.Windows.Forms.Label();
			this.fillStyle = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.colorScheme = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.caption = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.borderStyle = new System.Windows.Forms.ComboBox();
			this.header = new System.Windows.Forms.CheckBox();
			this.pageBehavior = new LidorSystems.Collector.Page();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.conImageSize = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.conImageAlignment = new System.Windows.Forms.ComboBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.conImage = new System.Windows.Forms.TextBox();
			this.chooseConImage = new System.Windows.Forms.Button();
			this.conImageTransparency = new System.Windows.Forms.TrackBar();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.pageImageIndex = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.pageCaption = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.selPage = new System.Windows.Forms.ComboBox();
			this.label17 = new System.Windows.Forms.Label();
			this.pageStyle = new System.Windows.Forms.GroupBox();
			this.pageFillStyle = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.pageColorScheme = new System.Windows.Forms.ComboBox();
			this.clearPages = new System.Windows.Forms.Button();
			this.removePage = new System.Windows.Forms.Button();
			this.addPage = new System.Windows.Forms.Button();
			this.styleParent = new System.Windows.Forms.CheckBox();
			this.pageTransMode = new System.Windows.Forms.CheckBox();
			this.pageTransparency = new System.Windows.Forms.TrackBar();
			this.animation = new System.Windows.Forms.CheckBox();
			this.animSpeed = new System.Windows.Forms.ComboBox();
			this.labe12 = new System.Windows.Forms.Label();
			this.clearList = new System.Windows.Forms.Button();
			this.eventList = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.label15 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.groupSample)).BeginInit();
			this.groupSample.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).BeginInit();
			this.groupFeatures.SuspendLayout();
			this.pageAppearance.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transparency)).BeginInit();
			this.pageBehavior.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.conImageTransparency)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.pageStyle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pageTransparency)).BeginInit();
			this.SuspendLayout();
			// 
			// page2
			// 
			this.page2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			containerImage1.Alignment = System.Drawing.ContentAlignment.BottomLeft;
			containerImage1.Alpha = ((System.Byte)(20));
			containerImage1.ImageSize = LidorSystems.Collector.Style.ImageSize.Large;
			containerImage1.Parent = this.page2;
			this.page2.ContainerImage = containerImage1;
			this.page2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page2.Location = new System.Drawing.Point(2, 44);
			this.page2.Name = "page2";
			this.page2.Size = new System.Drawing.Size(264, 142);
			this.page2.StyleFromParent = true;
			this.page2.TabIndex = 0;
			this.page2.TableObject = null;
			this.page2.Text = "page2";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// groupSample
			// 
			this.groupSample.Controls.Add(this.page1);
			this.groupSample.Controls.Add(this.page2);
			this.groupSample.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupSample.ImageList = this.imageList1;
			this.groupSample.Location = new System.Drawing.Point(9, 10);
			this.groupSample.Name = "groupSample";
			this.groupSample.Pages.AddRange(new LidorSystems.Collector.Page[] {
																				  this.page1,
																				  this.page2});
			this.groupSample.SelectedPage = this.page1;
			this.groupSample.Size = new System.Drawing.Size(268, 188);
			this.groupSample.TabIndex = 5;
			this.groupSample.Text = "Group Sample";
			this.groupSample.PageAdded += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_PageAdded);
			this.groupSample.PageRemoved += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_PageRemoved);
			this.groupSample.GroupExpanding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_GroupExpanding);
			this.groupSample.GroupExpanded += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_GroupExpanded);
			this.groupSample.GroupCollapsed += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_GroupCollapsed);
			this.groupSample.GroupCollapsing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_GroupCollapsing);
			this.groupSample.PageAdding += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_PageAdding);
			this.groupSample.ContextMenuButtonClick += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_ContextMenuButtonClick);
			this.groupSample.PageClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_PageClosing);
			this.groupSample.PageClosed += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_PageClosed);
			this.groupSample.SelectedPageChanged += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_SelectedPageChanged);
			this.groupSample.GroupClosing += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_GroupClosing);
			this.groupSample.GroupClosed += new LidorSystems.Collector.CollectorEventHandler(this.groupSample_GroupClosed);
			this.groupSample.PageRemoving += new LidorSystems.Collector.CancelableCollectorEventHandler(this.groupSample_PageRemoving);
			// 
			// page1
			// 
			this.page1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.page1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.page1.Location = new System.Drawing.Point(2, 44);
			this.page1.Name = "page1";
			this.page1.Size = new System.Drawing.Size(264, 142);
			this.page1.StyleFromParent = true;
			this.page1.TabIndex = 0;
			this.page1.TableObject = null;
			this.page1.Text = "page1";
			// 
			// groupFeatures
			// 
			this.groupFeatures.Controls.Add(this.pageAppearance);
			this.groupFeatures.Controls.Add(this.pageBehavior);
			this.groupFeatures.Cursor = System.Windows.Forms.Cursors.Default;
			this.groupFeatures.Location = new System.Drawing.Point(283, 10);
			this.groupFeatures.Name = "groupFeatures";
			this.groupFeatures.Pages.AddRange(new LidorSystems.Collector.Page[] {
																					this.pageAppearance,
																					this.pageBehavior});
			this.groupFeatures.SelectedPage = this.pageAppearance;
			this.groupFeatures.Size = new System.Drawing.Size(458, 504);
			groupStyle1.ExpandButton = false;
			this.groupFeatures.Style = groupStyle1;
			this.groupFeatures.TabIndex = 6;
			this.groupFeatures.Text = "Group Features";
			// 
			// pageAppearance
			// 
			this.pageAppearance.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageAppearance.Controls.Add(this.groupBox4);
			this.pageAppearance.Controls.Add(this.groupBox3);
			this.pageAppearance.Controls.Add(this.groupBox2);
			this.pageAppearance.Controls.Add(this.groupBox1);
			this.pageAppearance.Controls.Add(this.label10);
			this.pageAppearance.Controls.Add(this.caption);
			this.pageAppearance.Controls.Add(this.label1);
			this.pageAppearance.Controls.Add(this.borderStyle);
			this.pageAppearance.Controls.Add(this.header);
			this.pageAppearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageAppearance.Location = new System.Drawing.Point(2, 44);
			this.pageAppearance.Name = "pageAppearance";
			this.pageAppearance.Size = new System.Drawing.Size(454, 458);
			this.pageAppearance.StyleFromParent = true;
			this.pageAppearance.TabIndex = 0;
			this.pageAppearance.TableObject = null;
			this.pageAppearance.Text = "Appearance";
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.White;
			this.groupBox4.Controls.Add(this.label22);
			this.groupBox4.Controls.Add(this.label13);
			this.groupBox4.Controls.Add(this.choseImage);
			this.groupBox4.Controls.Add(this.label14);
			this.groupBox4.Controls.Add(this.image);
			this.groupBox4.Controls.Add(this.chooseFont);
			this.groupBox4.Controls.Add(this.label11);
			this.groupBox4.Controls.Add(this.fontStyle);
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox4.Location = new System.Drawing.Point(188, 50);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(252, 118);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Sizing";
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.Transparent;
			this.label22.Location = new System.Drawing.Point(8, 50);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(40, 20);
			this.label22.TabIndex = 3;
			this.label22.Text = "Image";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.BackColor = System.Drawing.Color.Transparent;
			this.label13.Location = new System.Drawing.Point(16, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(32, 20);
			this.label13.TabIndex = 0;
			this.label13.Text = "Font";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// choseImage
			// 
			this.choseImage.BackColor = System.Drawing.SystemColors.Control;
			this.choseImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.choseImage.Location = new System.Drawing.Point(214, 50);
			this.choseImage.Name = "choseImage";
			this.choseImage.Size = new System.Drawing.Size(26, 21);
			this.choseImage.TabIndex = 5;
			this.choseImage.Text = "...";
			this.choseImage.Click += new System.EventHandler(this.choseImage_Click);
			// 
			// label14
			// 
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(-40, 70);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(42, 20);
			this.label14.TabIndex = 0;
			this.label14.Text = "Image";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// image
			// 
			this.image.Location = new System.Drawing.Point(54, 50);
			this.image.Name = "image";
			this.image.ReadOnly = true;
			this.image.Size = new System.Drawing.Size(158, 21);
			this.image.TabIndex = 4;
			this.image.TabStop = false;
			this.image.Text = "(none)";
			// 
			// chooseFont
			// 
			this.chooseFont.BackColor = System.Drawing.SystemColors.Control;
			this.chooseFont.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseFont.Location = new System.Drawing.Point(214, 22);
			this.chooseFont.Name = "chooseFont";
			this.chooseFont.Size = new System.Drawing.Size(26, 21);
			this.chooseFont.TabIndex = 2;
			this.chooseFont.Text = "...";
			this.chooseFont.Click += new System.EventHandler(this.chooseFont_Click);
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(-32, 42);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(34, 20);
			this.label11.TabIndex = 11;
			this.label11.Text = "Font";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fontStyle
			// 
			this.fontStyle.Location = new System.Drawing.Point(54, 24);
			this.fontStyle.Name = "fontStyle";
			this.fontStyle.ReadOnly = true;
			this.fontStyle.Size = new System.Drawing.Size(158, 21);
			this.fontStyle.TabIndex = 1;
			this.fontStyle.TabStop = false;
			this.fontStyle.Text = "Microsoft Sans Serif, 9pt";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.White;
			this.groupBox3.Controls.Add(this.imageIndex);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.spacing);
			this.groupBox3.Controls.Add(this.padding);
			this.groupBox3.Controls.Add(this.tabStrip);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.tabMode);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.orientation);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox3.Location = new System.Drawing.Point(12, 332);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(428, 116);
			this.groupBox3.TabIndex = 8;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Tabs";
			// 
			// imageIndex
			// 
			this.imageIndex.Location = new System.Drawing.Point(316, 82);
			this.imageIndex.MaxLength = 2;
			this.imageIndex.Name = "imageIndex";
			this.imageIndex.Size = new System.Drawing.Size(42, 21);
			this.imageIndex.TabIndex = 10;
			this.imageIndex.Text = "-1";
			this.imageIndex.TextChanged += new System.EventHandler(this.imageIndex_TextChanged);
			// 
			// label16
			// 
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(224, 80);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(84, 20);
			this.label16.TabIndex = 9;
			this.label16.Text = "Image index";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// spacing
			// 
			this.spacing.Location = new System.Drawing.Point(106, 80);
			this.spacing.MaxLength = 3;
			this.spacing.Name = "spacing";
			this.spacing.Size = new System.Drawing.Size(42, 21);
			this.spacing.TabIndex = 5;
			this.spacing.Text = "2";
			this.spacing.TextChanged += new System.EventHandler(this.spacing_TextChanged);
			// 
			// padding
			// 
			this.padding.Location = new System.Drawing.Point(106, 55);
			this.padding.MaxLength = 3;
			this.padding.Name = "padding";
			this.padding.Size = new System.Drawing.Size(42, 21);
			this.padding.TabIndex = 3;
			this.padding.Text = "3";
			this.padding.TextChanged += new System.EventHandler(this.padding_TextChanged);
			// 
			// tabStrip
			// 
			this.tabStrip.Checked = true;
			this.tabStrip.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tabStrip.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.tabStrip.Location = new System.Drawing.Point(238, 26);
			this.tabStrip.Name = "tabStrip";
			this.tabStrip.Size = new System.Drawing.Size(88, 22);
			this.tabStrip.TabIndex = 6;
			this.tabStrip.Text = "Tab Strip";
			this.tabStrip.CheckedChanged += new System.EventHandler(this.tabStrip_CheckedChanged);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(228, 54);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(82, 22);
			this.label9.TabIndex = 7;
			this.label9.Text = "Tabs Display";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabMode
			// 
			this.tabMode.Items.AddRange(new object[] {
														 "AutoSized",
														 "Compressed",
														 "Justified"});
			this.tabMode.Location = new System.Drawing.Point(316, 54);
			this.tabMode.Name = "tabMode";
			this.tabMode.Size = new System.Drawing.Size(96, 23);
			this.tabMode.TabIndex = 8;
			this.tabMode.Text = "AutoSized";
			this.tabMode.SelectedIndexChanged += new System.EventHandler(this.tabMode_SelectedIndexChanged);
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(14, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(84, 20);
			this.label7.TabIndex = 2;
			this.label7.Text = "Page padding";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(14, 80);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(84, 20);
			this.label8.TabIndex = 4;
			this.label8.Text = "Page spacing";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(14, 28);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(84, 22);
			this.label4.TabIndex = 0;
			this.label4.Text = "Orientation";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// orientation
			// 
			this.orientation.Items.AddRange(new object[] {
															 "Left",
															 "Top",
															 "Right",
															 "Bottom"});
			this.orientation.Location = new System.Drawing.Point(106, 28);
			this.orientation.Name = "orientation";
			this.orientation.Size = new System.Drawing.Size(118, 23);
			this.orientation.TabIndex = 1;
			this.orientation.Text = "Top";
			this.orientation.SelectedIndexChanged += new System.EventHandler(this.orientation_SelectedIndexChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.White;
			this.groupBox2.Controls.Add(this.expandButton);
			this.groupBox2.Controls.Add(this.moveButton);
			this.groupBox2.Controls.Add(this.menuButton);
			this.groupBox2.Controls.Add(this.closeButton);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(12, 50);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(164, 118);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Buttons";
			// 
			// expandButton
			// 
			this.expandButton.Checked = true;
			this.expandButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.expandButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.expandButton.Location = new System.Drawing.Point(14, 66);
			this.expandButton.Name = "expandButton";
			this.expandButton.Size = new System.Drawing.Size(104, 22);
			this.expandButton.TabIndex = 2;
			this.expandButton.Text = "Expand button";
			this.expandButton.CheckedChanged += new System.EventHandler(this.expandButton_CheckedChanged);
			// 
			// moveButton
			// 
			this.moveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.moveButton.Location = new System.Drawing.Point(14, 22);
			this.moveButton.Name = "moveButton";
			this.moveButton.Size = new System.Drawing.Size(88, 22);
			this.moveButton.TabIndex = 0;
			this.moveButton.Text = "Move button";
			this.moveButton.CheckedChanged += new System.EventHandler(this.moveButton_CheckedChanged);
			// 
			// menuButton
			// 
			this.menuButton.Checked = true;
			this.menuButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.menuButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.menuButton.Location = new System.Drawing.Point(14, 44);
			this.menuButton.Name = "menuButton";
			this.menuButton.Size = new System.Drawing.Size(138, 22);
			this.menuButton.TabIndex = 1;
			this.menuButton.Text = "ContextMenu button";
			this.menuButton.CheckedChanged += new System.EventHandler(this.menuButton_CheckedChanged);
			// 
			// closeButton
			// 
			this.closeButton.Checked = true;
			this.closeButton.CheckState = System.Windows.Forms.CheckState.Checked;
			this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.closeButton.Location = new System.Drawing.Point(14, 88);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(88, 22);
			this.closeButton.TabIndex = 3;
			this.closeButton.Text = "Close button";
			this.closeButton.CheckedChanged += new System.EventHandler(this.closeButton_CheckedChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.White;
			this.groupBox1.Controls.Add(this.themeAware);
			this.groupBox1.Controls.Add(this.label25);
			this.groupBox1.Controls.Add(this.visualStyle);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.chooseBackImage);
			this.groupBox1.Controls.Add(this.backImage);
			this.groupBox1.Controls.Add(this.transparentMode);
			this.groupBox1.Controls.Add(this.transparency);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.fillStyle);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.colorScheme);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(12, 174);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(428, 152);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Colors";
			// 
			// themeAware
			// 
			this.themeAware.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.themeAware.Location = new System.Drawing.Point(262, 22);
			this.themeAware.Name = "themeAware";
			this.themeAware.Size = new System.Drawing.Size(110, 22);
			this.themeAware.TabIndex = 2;
			this.themeAware.Text = "Use Theme";
			this.themeAware.CheckedChanged += new System.EventHandler(this.themeAware_CheckedChanged);
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.Transparent;
			this.label25.Location = new System.Drawing.Point(12, 22);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(82, 22);
			this.label25.TabIndex = 0;
			this.label25.Text = "Visual Style";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// visualStyle
			// 
			this.visualStyle.Items.AddRange(new object[] {
															 "Classic",
															 "Office2003",
															 "Visual Studio 2003",
															 "Visual Studio 2005",
															 "Default"});
			this.visualStyle.Location = new System.Drawing.Point(100, 22);
			this.visualStyle.Name = "visualStyle";
			this.visualStyle.Size = new System.Drawing.Size(146, 23);
			this.visualStyle.TabIndex = 1;
			this.visualStyle.Text = "Default";
			this.visualStyle.SelectedIndexChanged += new System.EventHandler(this.visualStyle_SelectedIndexChanged);
			// 
			// label23
			// 
			this.label23.BackColor = System.Drawing.Color.Transparent;
			this.label23.Location = new System.Drawing.Point(12, 114);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(112, 20);
			this.label23.TabIndex = 9;
			this.label23.Text = "Background image";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chooseBackImage
			// 
			this.chooseBackImage.BackColor = System.Drawing.SystemColors.Control;
			this.chooseBackImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseBackImage.Location = new System.Drawing.Point(382, 112);
			this.chooseBackImage.Name = "chooseBackImage";
			this.chooseBackImage.Size = new System.Drawing.Size(26, 21);
			this.chooseBackImage.TabIndex = 11;
			this.chooseBackImage.Text = "...";
			this.chooseBackImage.Click += new System.EventHandler(this.chooseBackImage_Click);
			// 
			// backImage
			// 
			this.backImage.Location = new System.Drawing.Point(130, 112);
			this.backImage.Name = "backImage";
			this.backImage.ReadOnly = true;
			this.backImage.Size = new System.Drawing.Size(250, 21);
			this.backImage.TabIndex = 10;
			this.backImage.TabStop = false;
			this.backImage.Text = "(none)";
			// 
			// transparentMode
			// 
			this.transparentMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.transparentMode.Location = new System.Drawing.Point(270, 48);
			this.transparentMode.Name = "transparentMode";
			this.transparentMode.Size = new System.Drawing.Size(120, 22);
			this.transparentMode.TabIndex = 7;
			this.transparentMode.Text = "TransparentMode";
			this.transparentMode.CheckedChanged += new System.EventHandler(this.transparentMode_CheckedChanged);
			// 
			// transparency
			// 
			this.transparency.BackColor = System.Drawing.Color.White;
			this.transparency.Enabled = false;
			this.transparency.LargeChange = 10;
			this.transparency.Location = new System.Drawing.Point(262, 74);
			this.transparency.Maximum = 100;
			this.transparency.Name = "transparency";
			this.transparency.Size = new System.Drawing.Size(146, 45);
			this.transparency.TabIndex = 8;
			this.transparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.transparency.Scroll += new System.EventHandler(this.transparency_Scroll);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Location = new System.Drawing.Point(12, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 22);
			this.label2.TabIndex = 3;
			this.label2.Text = "Fill Style";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// fillStyle
			// 
			this.fillStyle.Items.AddRange(new object[] {
														   "Flat",
														   "Vertical",
														   "BackwardVertical",
														   "Horizontal",
														   "BackwardHorizontal",
														   "ForwardDiagonal",
														   "BackwardDiagonal"});
			this.fillStyle.Location = new System.Drawing.Point(100, 52);
			this.fillStyle.Name = "fillStyle";
			this.fillStyle.Size = new System.Drawing.Size(130, 23);
			this.fillStyle.TabIndex = 4;
			this.fillStyle.Text = "BackwardVertical";
			this.fillStyle.SelectedIndexChanged += new System.EventHandler(this.fillStyle_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.Location = new System.Drawing.Point(12, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(82, 22);
			this.label5.TabIndex = 5;
			this.label5.Text = "Color scheme";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// colorScheme
			// 
			this.colorScheme.Items.AddRange(new object[] {
															 "Default",
															 "Carrot",
															 "Coral",
															 "DarkForest",
															 "DarkWood",
															 "DeepSea",
															 "Forest",
															 "Gold",
															 "GoldRose",
															 "Lily",
															 "Metalic",
															 "Midnight",
															 "Rose",
															 "Sand",
															 "Sea",
															 "Silver",
															 "Strawberry",
															 "Sunset",
															 "Vinegar",
															 "Violet",
															 "Wood"});
			this.colorScheme.Location = new System.Drawing.Point(100, 80);
			this.colorScheme.Name = "colorScheme";
			this.colorScheme.Size = new System.Drawing.Size(106, 23);
			this.colorScheme.TabIndex = 6;
			this.colorScheme.Text = "Default";
			this.colorScheme.SelectedIndexChanged += new System.EventHandler(this.colorScheme_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(94, 18);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(50, 20);
			this.label10.TabIndex = 1;
			this.label10.Text = "Caption";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// caption
			// 
			this.caption.Location = new System.Drawing.Point(148, 18);
			this.caption.Name = "caption";
			this.caption.TabIndex = 2;
			this.caption.Text = "Group Sample";
			this.caption.TextChanged += new System.EventHandler(this.caption_TextChanged);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Location = new System.Drawing.Point(258, 18);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(74, 22);
			this.label1.TabIndex = 3;
			this.label1.Text = "Border Style";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// borderStyle
			// 
			this.borderStyle.Items.AddRange(new object[] {
															 "None",
															 "FixedSingle",
															 "Fixed3D"});
			this.borderStyle.Location = new System.Drawing.Point(334, 18);
			this.borderStyle.Name = "borderStyle";
			this.borderStyle.Size = new System.Drawing.Size(98, 23);
			this.borderStyle.TabIndex = 4;
			this.borderStyle.Text = "FixedSingle";
			this.borderStyle.SelectedIndexChanged += new System.EventHandler(this.borderStyle_SelectedIndexChanged);
			// 
			// header
			// 
			this.header.Checked = true;
			this.header.CheckState = System.Windows.Forms.CheckState.Checked;
			this.header.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.header.Location = new System.Drawing.Point(22, 18);
			this.header.Name = "header";
			this.header.Size = new System.Drawing.Size(66, 22);
			this.header.TabIndex = 0;
			this.header.Text = "Header";
			this.header.CheckedChanged += new System.EventHandler(this.header_CheckedChanged);
			// 
			// pageBehavior
			// 
			this.pageBehavior.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.pageBehavior.Controls.Add(this.groupBox5);
			this.pageBehavior.Controls.Add(this.animation);
			this.pageBehavior.Controls.Add(this.animSpeed);
			this.pageBehavior.Controls.Add(this.labe12);
			this.pageBehavior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.pageBehavior.Location = new System.Drawing.Point(2, 44);
			this.pageBehavior.Name = "pageBehavior";
			this.pageBehavior.Size = new System.Drawing.Size(454, 458);
			this.pageBehavior.StyleFromParent = true;
			this.pageBehavior.TabIndex = 0;
			this.pageBehavior.TableObject = null;
			this.pageBehavior.Text = "Behavior";
			// 
			// groupBox5
			// 
			this.groupBox5.BackColor = System.Drawing.Color.White;
			this.groupBox5.Controls.Add(this.groupBox8);
			this.groupBox5.Controls.Add(this.groupBox7);
			this.groupBox5.Controls.Add(this.selPage);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.pageStyle);
			this.groupBox5.Controls.Add(this.clearPages);
			this.groupBox5.Controls.Add(this.removePage);
			this.groupBox5.Controls.Add(this.addPage);
			this.groupBox5.Controls.Add(this.styleParent);
			this.groupBox5.Controls.Add(this.pageTransMode);
			this.groupBox5.Controls.Add(this.pageTransparency);
			this.groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox5.Location = new System.Drawing.Point(12, 36);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(428, 412);
			this.groupBox5.TabIndex = 3;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Pages";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label20);
			this.groupBox8.Controls.Add(this.conImageSize);
			this.groupBox8.Controls.Add(this.label18);
			this.groupBox8.Controls.Add(this.conImageAlignment);
			this.groupBox8.Controls.Add(this.label19);
			this.groupBox8.Controls.Add(this.label21);
			this.groupBox8.Controls.Add(this.conImage);
			this.groupBox8.Controls.Add(this.chooseConImage);
			this.groupBox8.Controls.Add(this.conImageTransparency);
			this.groupBox8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox8.Location = new System.Drawing.Point(12, 224);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(404, 132);
			this.groupBox8.TabIndex = 7;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Container image";
			// 
			// label20
			// 
			this.label20.BackColor = System.Drawing.Color.Transparent;
			this.label20.Location = new System.Drawing.Point(182, 74);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(80, 22);
			this.label20.TabIndex = 7;
			this.label20.Text = "Transparency";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// conImageSize
			// 
			this.conImageSize.Items.AddRange(new object[] {
															  "Small",
															  "Normal",
															  "Large"});
			this.conImageSize.Location = new System.Drawing.Point(308, 30);
			this.conImageSize.Name = "conImageSize";
			this.conImageSize.Size = new System.Drawing.Size(82, 23);
			this.conImageSize.TabIndex = 4;
			this.conImageSize.Text = "Normal";
			this.conImageSize.SelectedIndexChanged += new System.EventHandler(this.conImageSize_SelectedIndexChanged);
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.Transparent;
			this.label18.Location = new System.Drawing.Point(240, 30);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(64, 22);
			this.label18.TabIndex = 3;
			this.label18.Text = "Image size";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// conImageAlignment
			// 
			this.conImageAlignment.Items.AddRange(new object[] {
																   "TopLeft",
																   "TopCenter",
																   "TopRight",
																   "MiddleLeft",
																   "MiddleCenter",
																   "MiddleRight",
																   "BottomLeft",
																   "BottomCenter",
																   "BottomRight"});
			this.conImageAlignment.Location = new System.Drawing.Point(76, 74);
			this.conImageAlignment.Name = "conImageAlignment";
			this.conImageAlignment.Size = new System.Drawing.Size(98, 23);
			this.conImageAlignment.TabIndex = 6;
			this.conImageAlignment.Text = "BottomRight";
			this.conImageAlignment.SelectedIndexChanged += new System.EventHandler(this.conImageAlignment_SelectedIndexChanged);
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(10, 74);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(60, 22);
			this.label19.TabIndex = 5;
			this.label19.Text = "Alignment";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.BackColor = System.Drawing.Color.Transparent;
			this.label21.Location = new System.Drawing.Point(10, 30);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 20);
			this.label21.TabIndex = 0;
			this.label21.Text = "Image";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// conImage
			// 
			this.conImage.Location = new System.Drawing.Point(56, 30);
			this.conImage.Name = "conImage";
			this.conImage.ReadOnly = true;
			this.conImage.Size = new System.Drawing.Size(148, 21);
			this.conImage.TabIndex = 1;
			this.conImage.TabStop = false;
			this.conImage.Text = "(none)";
			// 
			// chooseConImage
			// 
			this.chooseConImage.BackColor = System.Drawing.SystemColors.Control;
			this.chooseConImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.chooseConImage.Location = new System.Drawing.Point(206, 30);
			this.chooseConImage.Name = "chooseConImage";
			this.chooseConImage.Size = new System.Drawing.Size(26, 21);
			this.chooseConImage.TabIndex = 2;
			this.chooseConImage.Text = "...";
			this.chooseConImage.Click += new System.EventHandler(this.chooseConImage_Click);
			// 
			// conImageTransparency
			// 
			this.conImageTransparency.BackColor = System.Drawing.Color.White;
			this.conImageTransparency.LargeChange = 10;
			this.conImageTransparency.Location = new System.Drawing.Point(268, 72);
			this.conImageTransparency.Maximum = 100;
			this.conImageTransparency.Name = "conImageTransparency";
			this.conImageTransparency.Size = new System.Drawing.Size(126, 45);
			this.conImageTransparency.TabIndex = 8;
			this.conImageTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.conImageTransparency.Scroll += new System.EventHandler(this.conImageTransparency_Scroll);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.pageImageIndex);
			this.groupBox7.Controls.Add(this.label24);
			this.groupBox7.Controls.Add(this.pageCaption);
			this.groupBox7.Controls.Add(this.label3);
			this.groupBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox7.Location = new System.Drawing.Point(12, 48);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(404, 58);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "General";
			// 
			// pageImageIndex
			// 
			this.pageImageIndex.Location = new System.Drawing.Point(260, 24);
			this.pageImageIndex.MaxLength = 2;
			this.pageImageIndex.Name = "pageImageIndex";
			this.pageImageIndex.Size = new System.Drawing.Size(28, 21);
			this.pageImageIndex.TabIndex = 12;
			this.pageImageIndex.Text = "-1";
			this.pageImageIndex.TextChanged += new System.EventHandler(this.pageImageIndex_TextChanged);
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Location = new System.Drawing.Point(168, 24);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(84, 20);
			this.label24.TabIndex = 11;
			this.label24.Text = "Image index";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageCaption
			// 
			this.pageCaption.Location = new System.Drawing.Point(70, 24);
			this.pageCaption.Name = "pageCaption";
			this.pageCaption.Size = new System.Drawing.Size(90, 21);
			this.pageCaption.TabIndex = 1;
			this.pageCaption.Text = "Page";
			this.pageCaption.TextChanged += new System.EventHandler(this.pageCaption_TextChanged);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(12, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(50, 20);
			this.label3.TabIndex = 0;
			this.label3.Text = "Caption";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// selPage
			// 
			this.selPage.Location = new System.Drawing.Point(102, 22);
			this.selPage.Name = "selPage";
			this.selPage.Size = new System.Drawing.Size(124, 23);
			this.selPage.TabIndex = 1;
			this.selPage.Text = "(none)";
			this.selPage.SelectedIndexChanged += new System.EventHandler(this.selPage_SelectedIndexChanged);
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.Transparent;
			this.label17.Location = new System.Drawing.Point(12, 22);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(86, 22);
			this.label17.TabIndex = 0;
			this.label17.Text = "Selected Page";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageStyle
			// 
			this.pageStyle.Controls.Add(this.pageFillStyle);
			this.pageStyle.Controls.Add(this.label6);
			this.pageStyle.Controls.Add(this.label12);
			this.pageStyle.Controls.Add(this.pageColorScheme);
			this.pageStyle.Enabled = false;
			this.pageStyle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.pageStyle.Location = new System.Drawing.Point(12, 158);
			this.pageStyle.Name = "pageStyle";
			this.pageStyle.Size = new System.Drawing.Size(404, 54);
			this.pageStyle.TabIndex = 6;
			this.pageStyle.TabStop = false;
			this.pageStyle.Text = "Style";
			// 
			// pageFillStyle
			// 
			this.pageFillStyle.Items.AddRange(new object[] {
															   "Flat",
															   "Vertical",
															   "BackwardVertical",
															   "Horizontal",
															   "BackwardHorizontal",
															   "ForwardDiagonal",
															   "BackwardDiagonal"});
			this.pageFillStyle.Location = new System.Drawing.Point(64, 20);
			this.pageFillStyle.Name = "pageFillStyle";
			this.pageFillStyle.Size = new System.Drawing.Size(124, 23);
			this.pageFillStyle.TabIndex = 1;
			this.pageFillStyle.Text = "BackwardVertical";
			this.pageFillStyle.SelectedIndexChanged += new System.EventHandler(this.pageFillStyle_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(8, 20);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(52, 22);
			this.label6.TabIndex = 0;
			this.label6.Text = "Fill Style";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(194, 20);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(84, 22);
			this.label12.TabIndex = 2;
			this.label12.Text = "Color scheme";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pageColorScheme
			// 
			this.pageColorScheme.Items.AddRange(new object[] {
																 "Default",
																 "Carrot",
																 "Coral",
																 "DarkForest",
																 "DarkWood",
																 "DeepSea",
																 "Forest",
																 "Gold",
																 "GoldRose",
																 "Lily",
																 "Metalic",
																 "Midnight",
																 "Rose",
																 "Sand",
																 "Sea",
																 "Silver",
																 "Sky",
																 "Strawberry",
																 "Sunset",
																 "Vinegar",
																 "Violet",
																 "Wood"});
			this.pageColorScheme.Location = new System.Drawing.Point(282, 20);
			this.pageColorScheme.Name = "pageColorScheme";
			this.pageColorScheme.Size = new System.Drawing.Size(108, 23);
			this.pageColorScheme.TabIndex = 3;
			this.pageColorScheme.Text = "Carrot";
			this.pageColorScheme.SelectedIndexChanged += new System.EventHandler(this.pageColorScheme_SelectedIndexChanged);
			// 
			// clearPages
			// 
			this.clearPages.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearPages.Location = new System.Drawing.Point(322, 372);
			this.clearPages.Name = "clearPages";
			this.clearPages.Size = new System.Drawing.Size(70, 26);
			this.clearPages.TabIndex = 10;
			this.clearPages.Text = "Clear All";
			this.clearPages.Click += new System.EventHandler(this.clearPages_Click);
			// 
			// removePage
			// 
			this.removePage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.removePage.Location = new System.Drawing.Point(242, 372);
			this.removePage.Name = "removePage";
			this.removePage.Size = new System.Drawing.Size(70, 26);
			this.removePage.TabIndex = 9;
			this.removePage.Text = "Remove";
			this.removePage.Click += new System.EventHandler(this.removePage_Click);
			// 
			// addPage
			// 
			this.addPage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.addPage.Location = new System.Drawing.Point(162, 372);
			this.addPage.Name = "addPage";
			this.addPage.Size = new System.Drawing.Size(70, 26);
			this.addPage.TabIndex = 8;
			this.addPage.Text = "Add";
			this.addPage.Click += new System.EventHandler(this.addPage_Click);
			// 
			// styleParent
			// 
			this.styleParent.Checked = true;
			this.styleParent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.styleParent.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.styleParent.Location = new System.Drawing.Point(28, 120);
			this.styleParent.Name = "styleParent";
			this.styleParent.Size = new System.Drawing.Size(118, 22);
			this.styleParent.TabIndex = 3;
			this.styleParent.Text = "Style from parent";
			this.styleParent.CheckedChanged += new System.EventHandler(this.styleParent_CheckedChanged);
			// 
			// pageTransMode
			// 
			this.pageTransMode.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.pageTransMode.Location = new System.Drawing.Point(154, 122);
			this.pageTransMode.Name = "pageTransMode";
			this.pageTransMode.Size = new System.Drawing.Size(120, 22);
			this.pageTransMode.TabIndex = 4;
			this.pageTransMode.Text = "TransparentMode";
			this.pageTransMode.CheckedChanged += new System.EventHandler(this.pageTransMode_CheckedChanged);
			// 
			// pageTransparency
			// 
			this.pageTransparency.BackColor = System.Drawing.Color.White;
			this.pageTransparency.Enabled = false;
			this.pageTransparency.LargeChange = 10;
			this.pageTransparency.Location = new System.Drawing.Point(278, 122);
			this.pageTransparency.Maximum = 100;
			this.pageTransparency.Name = "pageTransparency";
			this.pageTransparency.Size = new System.Drawing.Size(130, 45);
			this.pageTransparency.TabIndex = 5;
			this.pageTransparency.TickStyle = System.Windows.Forms.TickStyle.None;
			this.pageTransparency.Scroll += new System.EventHandler(this.pageTransparency_Scroll);
			// 
			// animation
			// 
			this.animation.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.animation.Location = new System.Drawing.Point(22, 12);
			this.animation.Name = "animation";
			this.animation.Size = new System.Drawing.Size(88, 22);
			this.animation.TabIndex = 0;
			this.animation.Text = "Animation";
			this.animation.CheckedChanged += new System.EventHandler(this.animation_CheckedChanged);
			// 
			// animSpeed
			// 
			this.animSpeed.Enabled = false;
			this.animSpeed.Items.AddRange(new object[] {
														   "Slow",
														   "Normal",
														   "Fast"});
			this.animSpeed.Location = new System.Drawing.Point(170, 12);
			this.animSpeed.Name = "animSpeed";
			this.animSpeed.Size = new System.Drawing.Size(96, 23);
			this.animSpeed.TabIndex = 2;
			this.animSpeed.Text = "Normal";
			this.animSpeed.SelectedIndexChanged += new System.EventHandler(this.animSpeed_SelectedIndexChanged);
			// 
			// labe12
			// 
			this.labe12.BackColor = System.Drawing.Color.Transparent;
			this.labe12.Location = new System.Drawing.Point(124, 12);
			this.labe12.Name = "labe12";
			this.labe12.Size = new System.Drawing.Size(40, 22);
			this.labe12.TabIndex = 1;
			this.labe12.Text = "Speed";
			this.labe12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// clearList
			// 
			this.clearList.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.clearList.Location = new System.Drawing.Point(219, 204);
			this.clearList.Name = "clearList";
			this.clearList.Size = new System.Drawing.Size(58, 22);
			this.clearList.TabIndex = 8;
			this.clearList.Text = "Clear";
			this.clearList.Click += new System.EventHandler(this.clearList_Click);
			// 
			// eventList
			// 
			this.eventList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.columnHeader1,
																						this.columnHeader2});
			this.eventList.FullRowSelect = true;
			this.eventList.Location = new System.Drawing.Point(9, 230);
			this.eventList.Name = "eventList";
			this.eventList.Size = new System.Drawing.Size(268, 284);
			this.eventList.TabIndex = 9;
			this.eventList.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Event";
			this.columnHeader1.Width = 147;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Object";
			this.columnHeader2.Width = 116;
			// 
			// label15
			// 
			this.label15.BackColor = System.Drawing.Color.Transparent;
			this.label15.Location = new System.Drawing.Point(11, 206);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(82, 20);
			this.label15.TabIndex = 7;
			this.label15.Text = "Event log:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(750, 522);
			this.Controls.Add(this.groupSample);
			this.Controls.Add(this.groupFeatures);
			this.Controls.Add(this.clearList);
			this.Controls.Add(this.eventList);
			this.Controls.Add(this.label15);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Group Features";
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.groupSample)).EndInit();
			this.groupSample.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupFeatures)).EndInit();
			this.groupFeatures.ResumeLayout(false);
			this.pageAppearance.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transparency)).EndInit();
			this.pageBehavior.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.conImageTransparency)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.pageStyle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pageTransparency)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Windows Forms, and the common FontDialog and OpenFileDialog used by the handlers, need a
		/// single-threaded apartment on the UI thread.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until this form closes.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Paints the text onto the form's own surface beneath groupSample, so it shows only where
		/// the group or page lets the form show through. Nothing is drawn while the group is
		/// collapsed.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{			
			if (groupSample.Expanded)
			{
				StringFormat stringFormat = new StringFormat();
				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;

				// groupSample.Bounds is in form coordinates and is used only when no page is
				// selected.
				Rectangle r = groupSample.Bounds;				

				if (groupSample.SelectedPage != null)
				{
					// A page's Bounds is relative to the group, and the rectangle is used as-is on
					// the form, 10 pixels lower. For page1 (2,44,264,142), Y becomes 54, and the
					// Inflate below gives (22,74,224,102).
					r = groupSample.SelectedPage.Bounds;
					r.Y += 10;
				}

				// A negative Inflate shrinks each side by 20, which takes 40 off the width and off
				// the height and leaves a margin around the centered text.
				r.Inflate(-20, -20);
				e.Graphics.DrawString(
					"If you can see this text you are looking through the page",
					this.Font,
					Brushes.Black,
					r,
					stringFormat);
				stringFormat.Dispose();
			}
			// Raises the Paint event for any subscribers after the text has been drawn.
			base.OnPaint(e);
		}

		private void clearList_Click(object sender, System.EventArgs e)
		{
			// Empties the log, so the next row's image index restarts at 0.
			eventList.Items.Clear();	
		}

		#region Sample Group Events

		/// <summary>
		/// Each log handler appends one row holding the event name and the caption of
		/// ce.CollectorObject. The cast to Group here (or to Page in the page handlers) throws
		/// InvalidCastException if the event carries another type.
		/// </summary>
		private void groupSample_ContextMenuButtonClick(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"ContextMenuButtonClick", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));	
		}

		/// <summary>
		/// Logs the close request and then vetoes it through Cancel, so every close request from
		/// the group is refused.
		/// </summary>
		private void groupSample_GroupClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"GroupClosing", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));	
			// Without this line the close would proceed and the group would go.
			ce.Cancel = true;
		}

		private void groupSample_GroupClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"GroupClosed", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));	
		}

		/// <summary>
		/// The collapse is logged but not cancelled, so it proceeds.
		/// </summary>
		private void groupSample_GroupCollapsing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"GroupCollapsing", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));	
		}

		private void groupSample_GroupCollapsed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"GroupCollapsed", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		/// <summary>
		/// The expand is logged but not cancelled, so it proceeds.
		/// </summary>
		private void groupSample_GroupExpanding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"GroupExpanding", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		private void groupSample_GroupExpanded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"GroupExpanded", ((LidorSystems.Collector.Group)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		/// <summary>
		/// The add is logged and allowed. The same holds for PageRemoving and PageClosing below,
		/// none of which sets Cancel.
		/// </summary>
		private void groupSample_PageAdding(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"PageAdding", ((LidorSystems.Collector.Page)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		private void groupSample_PageAdded(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"PageAdded", ((LidorSystems.Collector.Page)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		private void groupSample_PageRemoving(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"PageRemoving", ((LidorSystems.Collector.Page)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		private void groupSample_PageRemoved(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"PageRemoved", ((LidorSystems.Collector.Page)ce.CollectorObject).Text},
				eventList.Items.Count));
		}

		private void groupSample_PageClosing(object sender, LidorSystems.Collector.CancelableCollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"PageClosing", ((LidorSystems.Collector.Page)ce.CollectorObject).Text},
				eventList.Items.Count));				
		}

		private void groupSample_PageClosed(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			eventList.Items.Add(new ListViewItem(
				new string[]{"PageClosed", ((LidorSystems.Collector.Page)ce.CollectorObject).Text},
				eventList.Items.Count));
		}
		
		/// <summary>
		/// Logs the new selection and keeps selPage in step with it. With no selected page, the
		/// row's object column is empty and the picker is left unchanged.
		/// </summary>
		private void groupSample_SelectedPageChanged(object sender, LidorSystems.Collector.CollectorEventArgs ce)
		{
			string text = "";
			if (groupSample.SelectedPage != null)
			{
				text = groupSample.SelectedPage.Text;
				// When this caption differs from the picker's current item, the ComboBox raises
				// SelectedIndexChanged. Its handler reselects the page by caption and calls
				// UpdateParams, which refreshes the page editors.
				selPage.SelectedItem = groupSample.SelectedPage.Text;
			}
			eventList.Items.Add(new ListViewItem(
				new string[]{"SelectedPageChanged", text},
				eventList.Items.Count));
		}

		#endregion
	
		#region Features operations

		private void header_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shows or hides the header. moveButton_CheckedChanged tells the user that a move
			// button needs this on.
			groupSample.Header = header.Checked;
		}

		private void caption_TextChanged(object sender, System.EventArgs e)
		{
			groupSample.Text = caption.Text;
		}

		private void borderStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maps the list text to BorderStyle, and any text other than the two listed names
			// gives None.
			switch (borderStyle.SelectedItem.ToString())
			{
				case "FixedSingle":
					groupSample.BorderStyle = BorderStyle.FixedSingle;
					break;
				case "Fixed3D":
					groupSample.BorderStyle = BorderStyle.Fixed3D;
					break;
				default:
					groupSample.BorderStyle = BorderStyle.None;
					break;
			}
		}

		/// <summary>
		/// The move button is never left on: checking it shows a notice and unchecks the box. The
		/// nested CheckedChanged then sees Checked false and does nothing.
		/// </summary>
		private void moveButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (moveButton.Checked)
			{
				MessageBox.Show(this, "MoveButton is only allowed when Header property is set to TRUE and when control is docked.", groupSample.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
				moveButton.Checked = false;
			}		
		}

		private void menuButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// The three button toggles below write only through Style, so they are ignored while
			// the group has no Style.
			if (groupSample.Style != null)
				groupSample.Style.ContextMenuButton = menuButton.Checked;
		}

		private void expandButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (groupSample.Style != null)
				groupSample.Style.ExpandButton = expandButton.Checked;	
		}

		private void closeButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (groupSample.Style != null)
				groupSample.Style.CloseButton = closeButton.Checked;	
		}

		/// <summary>
		/// Opens the font dialog on the current style font and applies any result other than
		/// Cancel. The text box then shows name and point size, for example "Tahoma, 8.25pt".
		/// </summary>
		private void chooseFont_Click(object sender, System.EventArgs e)
		{
			if (groupSample.Style != null)
			{
				FontDialog fontDialog1 = new FontDialog();

				fontDialog1.Font = groupSample.Style.Font;

				if ( fontDialog1.ShowDialog() != DialogResult.Cancel ) 
				{
					groupSample.Style.Font = fontDialog1.Font;

					fontStyle.Text = fontDialog1.Font.Name + ", " + fontDialog1.Font.SizeInPoints.ToString() + "pt";
				}
			}		
		}

		/// <summary>
		/// Loads the chosen file into groupSample.Image and shows its path. The filter lists bmp,
		/// gif, jpg, jpeg, ico and png.
		/// </summary>
		private void choseImage_Click(object sender, System.EventArgs e)
		{
			System.IO.Stream myStream;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.InitialDirectory = "c:\\";
			openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
			openFileDialog1.FilterIndex = 0;
			// RestoreDirectory puts the process's current directory back after the dialog closes.
			openFileDialog1.RestoreDirectory = true;

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// OpenFile opens the selected file for reading. The image is decoded from that
				// stream, which is closed after the path is shown.
				if((myStream = openFileDialog1.OpenFile()) != null)
				{
					groupSample.Image = Image.FromStream(myStream);

					image.Text = openFileDialog1.FileName;

					myStream.Close();
				}
			}
		}
		
		private void visualStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Display names with spaces map to the enum members without spaces, for example
			// "Visual Studio 2005" to VisualStudio2005. Any other text gives Default.
			switch (visualStyle.SelectedItem.ToString())
			{
				case "Classic":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.Classic;
					break;
				case "Office2003":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.Office2003;
					break;
				case "Visual Studio 2003":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2003;
					break;
				case "Visual Studio 2005":
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.VisualStudio2005;
					break;
				default:
					groupSample.VisualStyle = LidorSystems.Collector.Style.VisualStyle.Default;
					break;
			}		
		}

		private void themeAware_CheckedChanged(object sender, System.EventArgs e)
		{
			// Passes the checkbox straight to UseTheme. No other setting is changed here.
			groupSample.UseTheme = themeAware.Checked;
		}

		/// <summary>
		/// Maps the list text to a FillStyle, with Flat for any unknown text. The same fill is then
		/// written to every style layer reachable from groupSample.Style.
		/// </summary>
		private void fillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{			
			if (groupSample.Style != null)
			{
				// The initial Flat is the fallback that the default case also sets.
				FillStyle fs = FillStyle.Flat;

				switch (fillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						fs = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						fs = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						fs = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						fs = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						fs = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						fs = FillStyle.BackwardDiagonal;
						break;
					default:
						fs = FillStyle.Flat;
						break;
				}				

				// Every level of the style tree is null-checked, so a missing sub-style is skipped
				// rather than throwing. The remaining layers still get the new fill.
				if (groupSample.Style.BackgroundStyle != null)
					groupSample.Style.BackgroundStyle.FillStyle = fs;
				// There are three header states (normal, hover and selected). Each one's
				// background and its button's normal and hover styles get the fill.
				if (groupSample.Style.HeaderStyle != null)
				{
					if (groupSample.Style.HeaderStyle.NormalStyle != null && groupSample.Style.HeaderStyle.NormalStyle.BackgroundStyle != null)
					{
						groupSample.Style.HeaderStyle.NormalStyle.BackgroundStyle.FillStyle = fs;
						if (groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle != null)
						{
							if (groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle != null)
								groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.NormalStyle.FillStyle = fs;
							if (groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle != null)
								groupSample.Style.HeaderStyle.NormalStyle.ButtonStyle.HoverStyle.FillStyle = fs;
						}
					}
					if (groupSample.Style.HeaderStyle.HoverStyle != null && groupSample.Style.HeaderStyle.HoverStyle.BackgroundStyle != null)
					{
						groupSample.Style.HeaderStyle.HoverStyle.BackgroundStyle.FillStyle = fs;
						if (groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle != null)
						{
							if (groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle != null)
								groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.NormalStyle.FillStyle = fs;
							if (groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle != null)
								groupSample.Style.HeaderStyle.HoverStyle.ButtonStyle.HoverStyle.FillStyle = fs;
						}
					}
					if (groupSample.Style.HeaderStyle.SelectedStyle != null && groupSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle != null)
					{
						groupSample.Style.HeaderStyle.SelectedStyle.BackgroundStyle.FillStyle = fs;
						if (groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle != null)
						{
							if (groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle != null)
								groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.NormalStyle.FillStyle = fs;
							if (groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle != null)
								groupSample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle = fs;
						}
					}
				}
				// Tab states are normal, hover, selected and disabled. Tab-strip buttons have no
				// selected state, so only three of them are set.
				if (groupSample.Style.TabStyle != null)
				{
					if (groupSample.Style.TabStyle.NormalStyle != null)
						groupSample.Style.TabStyle.NormalStyle.FillStyle = fs;
					if (groupSample.Style.TabStyle.HoverStyle != null)
						groupSample.Style.TabStyle.HoverStyle.FillStyle = fs;
					if (groupSample.Style.TabStyle.SelectedStyle != null)
						groupSample.Style.TabStyle.SelectedStyle.FillStyle = fs;
					if (groupSample.Style.TabStyle.DisabledStyle != null)
						groupSample.Style.TabStyle.DisabledStyle.FillStyle = fs;
				}
				if (groupSample.Style.TabStripButtonStyle != null)
				{
					if (groupSample.Style.TabStripButtonStyle.NormalStyle != null)
						groupSample.Style.TabStripButtonStyle.NormalStyle.FillStyle = fs;
					if (groupSample.Style.TabStripButtonStyle.HoverStyle != null)
						groupSample.Style.TabStripButtonStyle.HoverStyle.FillStyle = fs;
					if (groupSample.Style.TabStripButtonStyle.DisabledStyle != null)
						groupSample.Style.TabStripButtonStyle.DisabledStyle.FillStyle = fs;
				}
				// The group-level PageStyle is updated only while some page is selected. Its
				// background and the four tab states get the fill.
				if (groupSample.SelectedPage != null && groupSample.Style.PageStyle != null)
				{
					if (groupSample.Style.PageStyle.BackgroundStyle != null)
						groupSample.Style.PageStyle.BackgroundStyle.FillStyle = fs;
					if (groupSample.Style.PageStyle.TabStyle != null)
					{
						if (groupSample.Style.PageStyle.TabStyle.NormalStyle != null)
							groupSample.Style.PageStyle.TabStyle.NormalStyle.FillStyle = fs;
						if (groupSample.Style.PageStyle.TabStyle.HoverStyle != null)
							groupSample.Style.PageStyle.TabStyle.HoverStyle.FillStyle = fs;
						if (groupSample.Style.PageStyle.TabStyle.SelectedStyle != null)
							groupSample.Style.PageStyle.TabStyle.SelectedStyle.FillStyle = fs;
						if (groupSample.Style.PageStyle.TabStyle.DisabledStyle != null)
							groupSample.Style.PageStyle.TabStyle.DisabledStyle.FillStyle = fs;
					}
				}
			}
		}
		
		/// <summary>
		/// Maps the list text to a ColorScheme member of the same name. Unknown text falls back to
		/// Default, and nothing happens while the group has no Style.
		/// </summary>
		private void colorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (groupSample.Style != null)
			{
				switch (colorScheme.SelectedItem.ToString())
				{
					case "Default":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
					case "Carrot":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Carrot;
						break;
					case "Coral":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Coral;
						break;
					case "DarkForest":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkForest;
						break;
					case "DarkWood":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkWood;
						break;
					case "DeepSea":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DeepSea;
						break;
					case "Forest":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Forest;
						break;
					case "Gold":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Gold;
						break;
					case "GoldRose":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.GoldRose;
						break;
					case "Lily":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Lily;
						break;
					case "Metalic":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Metalic;
						break;
					case "Midnight":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Midnight;
						break;
					case "Rose":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Rose;
						break;
					case "Sand":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sand;
						break;
					case "Sea":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sea;
						break;
					case "Silver":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Silver;
						break;
					case "Strawberry":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Strawberry;
						break;
					case "Sunset":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sunset;
						break;
					case "Vinegar":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Vinegar;
						break;
					case "Violet":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Violet;
						break;
					case "Wood":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Wood;
						break;
					case "Sky":
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sky;
						break;
					default:
						groupSample.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
				}
			}
		}

		/// <summary>
		/// Applies the mode to the group and to each current page, and enables the slider to match.
		/// UpdateParams then copies the selected page's new mode into pageTransMode, whose handler
		/// enables or disables the page slider.
		/// </summary>
		private void transparentMode_CheckedChanged(object sender, System.EventArgs e)
		{
			groupSample.TransparentMode = transparentMode.Checked;
			transparency.Enabled = transparentMode.Checked;
			foreach (LidorSystems.Collector.Page p in groupSample.Pages)
			{
				p.TransparentMode = transparentMode.Checked;
			}
			if (groupSample.SelectedPage != null) UpdateParams();
		}

		/// <summary>
		/// Writes the slider value, 0 to 100, to each current page first and then to the group.
		/// Pages added later keep their own value.
		/// </summary>
		private void transparency_Scroll(object sender, System.EventArgs e)
		{
			foreach (LidorSystems.Collector.Page p in groupSample.Pages)
			{
				p.Transparency = transparency.Value;
			}
			groupSample.Transparency = transparency.Value;
		}

		/// <summary>
		/// Loads the chosen file into groupSample.BackgroundImage and shows its path in the
		/// read-only box. The dialog is set up the same way as in choseImage_Click.
		/// </summary>
		private void chooseBackImage_Click(object sender, System.EventArgs e)
		{
			System.IO.Stream myStream;
			OpenFileDialog openFileDialog1 = new OpenFileDialog();

			openFileDialog1.InitialDirectory = "c:\\";
			openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
			openFileDialog1.FilterIndex = 0;
			openFileDialog1.RestoreDirectory = true;

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				if((myStream = openFileDialog1.OpenFile()) != null)
				{
					groupSample.BackgroundImage = Image.FromStream(myStream);

					backImage.Text = openFileDialog1.FileName;
				}
			}
		}

		private void orientation_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maps Left, Top, Right and Bottom to TabOrientation, with Top for unknown text. It is
			// ignored while the group has no Style.
			if (groupSample.Style != null)
			{
				switch (orientation.SelectedItem.ToString())
				{
					case "Left":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Left;
						break;
					case "Top":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Top;
						break;
					case "Right":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Right;
						break;
					case "Bottom":
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Bottom;
						break;
					default:
						groupSample.Style.Orientation = LidorSystems.Collector.Style.TabOrientation.Top;
						break;
				}
			}
		}
		
		/// <summary>
		/// Returns true only if every character is one of '0' to '9'. The minus sign is rejected:
		/// "12" gives true, while "-1" and "1a" give false. An empty string gives true because the
		/// loop never runs, but the callers check Length first.
		/// </summary>
		private bool IsNumber(string strNum)
		{
			bool b = true;

			for (int i = 0; i < strNum.Length; i++)
			{
				switch(strNum[i])
				{
					case '0':
					case '1':
					case '2':
					case '3':
					case '4':
					case '5':
					case '6':
					case '7':
					case '8':
					case '9':
						b = true;
						break;
					default:
						b = false;
						break;
				}
				// Stops at the first non-digit, so later characters are never examined.
				if (!b) return false;
			}
			return b;
		}

		/// <summary>
		/// An empty box leaves the default of 3. Writing padding.Text inside this handler raises
		/// TextChanged again, so the reset value is applied by a nested call and an out-of-range
		/// value stops here. MaxLength 3 keeps the parsed value within Int16 range.
		/// </summary>
		private void padding_TextChanged(object sender, System.EventArgs e)
		{
			// Non-digit text resets the box to "3" and still falls through to apply 3. For
			// example, "abc" leads to PagePadding 3, while "300" shows the range notice and
			// applies nothing here.
			int i = 3;

			if(padding.Text.Length > 0) 
			{
				if (IsNumber(padding.Text))
				{
					i = Convert.ToInt16(padding.Text);
					if(i < 0 || i > 255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						padding.Text = "3";
						return;
					}
				}
				else
					padding.Text = "3";
			}

			if (groupSample.Style != null)
				groupSample.Style.PagePadding = i;
		}

		/// <summary>
		/// Same scheme as padding, with a default of 2. For example, "256" shows the notice and
		/// resets the box, while "x" resets it to "2" and applies 2.
		/// </summary>
		private void spacing_TextChanged(object sender, System.EventArgs e)
		{
			int i = 2;

			if(spacing.Text.Length > 0) 
			{
				if (IsNumber(spacing.Text))
				{
					i = Convert.ToInt16(spacing.Text);
					if(i < 0 || i > 255)
					{
						MessageBox.Show(this, "Only values from 0 to 255 are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						spacing.Text = "2";
						return;
					}
				}
				else
					spacing.Text = "2";
			}

			if (groupSample.Style != null)
				groupSample.Style.PageSpacing = i;
		}

		/// <summary>
		/// Tab display mode matters only with a tab strip, so its picker is enabled only while the
		/// strip is on.
		/// </summary>
		private void tabStrip_CheckedChanged(object sender, System.EventArgs e)
		{
			groupSample.TabStrip = tabStrip.Checked;

			tabMode.Enabled = tabStrip.Checked;
		}

		private void tabMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maps the list text to TabMode, with AutoSized for unknown text.
			switch (tabMode.SelectedItem.ToString())
			{
				case "AutoSized":
					groupSample.TabMode = TabMode.AutoSized;
					break;
				case "Compressed":
					groupSample.TabMode = TabMode.Compressed;
					break;
				case "Justified":
					groupSample.TabMode = TabMode.Justified;
					break;
				default:
					groupSample.TabMode = TabMode.AutoSized;
					break;
			}
		}

		/// <summary>
		/// Applies one image index to every page. Valid values run from -1 to Count-1: with four
		/// images, "5" would show "Only values from -1 to 3 are valid." "-1" fails IsNumber because
		/// of its sign, so the box is reset to "-1" and i keeps its starting -1, which is then
		/// applied.
		/// </summary>
		private void imageIndex_TextChanged(object sender, System.EventArgs e)
		{
			int i = -1;

			if(imageIndex.Text.Length > 0) 
			{
				if (IsNumber(imageIndex.Text))
				{
					// MaxLength 2 caps the text at "99", so Convert.ToInt16 always fits.
					i = Convert.ToInt16(imageIndex.Text);
					if(i < -1 || i > imageList1.Images.Count - 1)
					{
						MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
						imageIndex.Text = "-1";
						return;
					}
				}
				else
					imageIndex.Text = "-1";
			}

			foreach(Page p in groupSample.Pages)
			{
				p.ImageIndex = i;
			}
		}

		#endregion

		#region Page Features operations

		
		/// <summary>
		/// Copies the selected page's state into the page editors. Each assignment that changes a
		/// control's value raises that control's handler. A new pageCaption text renames the page
		/// to the same text and rebuilds selPage, a new pageTransMode enables the page slider, and
		/// a new styleParent updates pageStyle.
		/// </summary>
		private void UpdateParams()
		{
			if (groupSample.SelectedPage != null)
			{			
				pageCaption.Text = groupSample.SelectedPage.Text;

				pageTransMode.Checked = groupSample.SelectedPage.TransparentMode;

				// The trackbar accepts only 0 to 100. The page values written by this form come
				// from trackbars with that same range.
				pageTransparency.Value = groupSample.SelectedPage.Transparency;

				pageImageIndex.Text = groupSample.SelectedPage.ImageIndex.ToString();

				styleParent.Checked = groupSample.SelectedPage.StyleFromParent;
				// pageStyle is enabled here only when the page has its own style. Disabling is
				// left to styleParent_CheckedChanged when the checkbox changes.
				if (!styleParent.Checked)
				{
					pageStyle.Enabled = true;
					if (groupSample.SelectedPage.Style != null)
					{
						if (groupSample.SelectedPage.Style.BackgroundStyle != null)
							pageFillStyle.SelectedItem = groupSample.SelectedPage.Style.BackgroundStyle.FillStyle.ToString();
						pageColorScheme.SelectedItem = groupSample.SelectedPage.Style.ColorScheme.ToString();
					}
				}

				// Without an image, the container editors are disabled and shown at Normal,
				// BottomRight and 0. A page whose ContainerImage is null leaves these editors
				// untouched.
				if (groupSample.SelectedPage.ContainerImage != null)
				{
					if (groupSample.SelectedPage.ContainerImage.Image != null)
					{
						conImage.Text = groupSample.SelectedPage.ContainerImage.Image.ToString();
						conImageSize.Enabled = true;
						conImageAlignment.Enabled = true;
						conImageTransparency.Enabled = true;
						conImageSize.SelectedItem = groupSample.SelectedPage.ContainerImage.ImageSize.ToString();
						conImageAlignment.SelectedItem = groupSample.SelectedPage.ContainerImage.Alignment.ToString();
						// Converts Alpha, 0 to 255, into transparency percent with integer
						// division. page2's Alpha 20 gives 100*235/255 = 92. Alpha 255 gives 0,
						// and Alpha 0 gives 100.
						conImageTransparency.Value = 100 * (255 - groupSample.SelectedPage.ContainerImage.Alpha) / 255;
					}
					else
					{
						conImage.Text = "(none)";
						conImageSize.Enabled = false;
						conImageAlignment.Enabled = false;
						conImageTransparency.Enabled = false;
						conImageSize.SelectedItem = "Normal";
						conImageAlignment.SelectedItem = "BottomRight";
						conImageTransparency.Value = 0;
					}
				}
			}
		}

		/// <summary>
		/// Shows the Appearance editors first, then fills the page picker. Its selection in turn
		/// runs selPage_SelectedIndexChanged and UpdateParams, so the page editors start in step
		/// with groupSample.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			groupFeatures.SelectedPage = pageAppearance;

			UpdateSettings();
		}

		/// <summary>
		/// Rebuilds selPage from the current page captions and then selects the group's selected
		/// page by caption. "(none)" is not one of the added items.
		/// </summary>
		private void UpdateSettings()
		{
			selPage.Items.Clear();

			foreach (LidorSystems.Collector.Page p in groupSample.Pages)
			{
				selPage.Items.Add(p.Text);
			}

			if (groupSample.SelectedPage != null)			
				selPage.SelectedItem = groupSample.SelectedPage.Text;
			else
				selPage.SelectedItem = "(none)";
		}

		/// <summary>
		/// Speed applies only while animation is on, so its picker is enabled only then.
		/// </summary>
		private void animation_CheckedChanged(object sender, System.EventArgs e)
		{
			groupSample.Animation = animation.Checked;
			animSpeed.Enabled = animation.Checked;
		}

		private void animSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Maps Slow, Normal and Fast to AnimationSpeed, with Normal for unknown text.
			switch (animSpeed.SelectedItem.ToString())
			{
				case "Slow":
					groupSample.AnimationSpeed = AnimationSpeed.Slow;
					break;
				case "Normal":
					groupSample.AnimationSpeed = AnimationSpeed.Normal;
					break;
				case "Fast":
					groupSample.AnimationSpeed = AnimationSpeed.Fast;
					break;
				default:
					groupSample.AnimationSpeed = AnimationSpeed.Normal;
					break;
			}

		}

		/// <summary>
		/// Selects the first page whose caption equals the picked text. If none matches, the
		/// group's selection stays as it was. UpdateParams runs in both cases.
		/// </summary>
		private void selPage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			foreach (LidorSystems.Collector.Page p in groupSample.Pages)
			{
				if (p.Text == selPage.SelectedItem.ToString())
				{
					// Selecting the page can raise SelectedPageChanged, which logs the change and
					// sets selPage to the same caption.
					groupSample.SelectedPage = p;
					break;
				}
			}

			UpdateParams();
		}

		/// <summary>
		/// Renames the selected page on every text change and rebuilds the picker so it shows the
		/// new caption. With no page selected, only the rebuild happens.
		/// </summary>
		private void pageCaption_TextChanged(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null)
			{
				groupSample.SelectedPage.Text = pageCaption.Text;
			}
			UpdateSettings();
		}

		/// <summary>
		/// Same validation as imageIndex_TextChanged, applied only to the selected page. With no
		/// page selected, the text is neither checked nor applied.
		/// </summary>
		private void pageImageIndex_TextChanged(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null)
			{
				int i = -1;

				if(pageImageIndex.Text.Length > 0) 
				{
					if (IsNumber(pageImageIndex.Text))
					{
						i = Convert.ToInt16(pageImageIndex.Text);
						if(i < -1 || i > imageList1.Images.Count - 1)
						{
							MessageBox.Show(this, "Only values from -1 to " + (imageList1.Images.Count - 1).ToString() + " are valid.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
							pageImageIndex.Text = "-1";
							return;
						}
					}
					else
						pageImageIndex.Text = "-1";
				}


				groupSample.SelectedPage.ImageIndex = i;				
			}
		}

		/// <summary>
		/// Switches the page between the group's style and its own. The pickers are enabled only
		/// for its own style and are loaded from its current style. Loading a new picker item
		/// raises that picker's handler, which writes the value back to the page.
		/// </summary>
		private void styleParent_CheckedChanged(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null)
			{
				groupSample.SelectedPage.StyleFromParent = styleParent.Checked;
				pageStyle.Enabled = !styleParent.Checked;

				if (groupSample.SelectedPage.Style != null)
				{
					if (groupSample.SelectedPage.Style.BackgroundStyle != null)
						pageFillStyle.SelectedItem = groupSample.SelectedPage.Style.BackgroundStyle.FillStyle.ToString();
					pageColorScheme.SelectedItem = groupSample.SelectedPage.Style.ColorScheme.ToString();
				}
			}
		}

		/// <summary>
		/// Sets only the selected page's mode, unlike transparentMode_CheckedChanged, which sets
		/// the group and every page.
		/// </summary>
		private void pageTransMode_CheckedChanged(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null)
			{
				groupSample.SelectedPage.TransparentMode = pageTransMode.Checked;
				pageTransparency.Enabled = pageTransMode.Checked;
			}
		}

		/// <summary>
		/// The value goes to the selected page and also to the group itself. Other pages keep their
		/// own value.
		/// </summary>
		private void pageTransparency_Scroll(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null)
			{
				groupSample.SelectedPage.Transparency = pageTransparency.Value;
				groupSample.Transparency = pageTransparency.Value;
			}
		}

		/// <summary>
		/// Uses the same text-to-FillStyle mapping as fillStyle_SelectedIndexChanged. The fill is
		/// applied only to the selected page's own style: its background and its four tab states.
		/// </summary>
		private void pageFillStyle_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null && groupSample.SelectedPage.Style != null)
			{
				FillStyle fs = FillStyle.Flat;

				switch (pageFillStyle.SelectedItem.ToString())
				{
					case "Vertical":
						fs = FillStyle.Vertical;
						break;
					case "BackwardVertical":
						fs = FillStyle.BackwardVertical;
						break;
					case "Horizontal":
						fs = FillStyle.Horizontal;
						break;
					case "BackwardHorizontal":
						fs = FillStyle.BackwardHorizontal;
						break;
					case "ForwardDiagonal":
						fs = FillStyle.ForwardDiagonal;
						break;
					case "BackwardDiagonal":
						fs = FillStyle.BackwardDiagonal;
						break;
					default:
						fs = FillStyle.Flat;
						break;
				}				

				if (groupSample.SelectedPage.Style.BackgroundStyle != null)
					groupSample.SelectedPage.Style.BackgroundStyle.FillStyle = fs;
				if (groupSample.SelectedPage.Style.TabStyle != null)
				{
					if (groupSample.SelectedPage.Style.TabStyle.NormalStyle != null)
						groupSample.SelectedPage.Style.TabStyle.NormalStyle.FillStyle = fs;
					if (groupSample.SelectedPage.Style.TabStyle.HoverStyle != null)
						groupSample.SelectedPage.Style.TabStyle.HoverStyle.FillStyle = fs;
					if (groupSample.SelectedPage.Style.TabStyle.SelectedStyle != null)
						groupSample.SelectedPage.Style.TabStyle.SelectedStyle.FillStyle = fs;
					if (groupSample.SelectedPage.Style.TabStyle.DisabledStyle != null)
						groupSample.SelectedPage.Style.TabStyle.DisabledStyle.FillStyle = fs;
				}
			}
		}
		
		/// <summary>
		/// Maps the list text to a ColorScheme member on the selected page's own style, with
		/// Default for unknown text. Nothing happens without a selected page or page style.
		/// </summary>
		private void pageColorScheme_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null && groupSample.SelectedPage.Style != null)
			{
				switch (pageColorScheme.SelectedItem.ToString())
				{
					case "Default":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
					case "Carrot":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Carrot;
						break;
					case "Coral":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Coral;
						break;
					case "DarkForest":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkForest;
						break;
					case "DarkWood":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DarkWood;
						break;
					case "DeepSea":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.DeepSea;
						break;
					case "Forest":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Forest;
						break;
					case "Gold":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Gold;
						break;
					case "GoldRose":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.GoldRose;
						break;
					case "Lily":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Lily;
						break;
					case "Metalic":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Metalic;
						break;
					case "Midnight":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Midnight;
						break;
					case "Rose":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Rose;
						break;
					case "Sand":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sand;
						break;
					case "Sea":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sea;
						break;
					case "Silver":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Silver;
						break;
					case "Strawberry":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Strawberry;
						break;
					case "Sunset":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sunset;
						break;
					case "Vinegar":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Vinegar;
						break;
					case "Violet":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Violet;
						break;
					case "Wood":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Wood;
						break;
					case "Sky":
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Sky;
						break;
					default:
						groupSample.SelectedPage.Style.ColorScheme = LidorSystems.Collector.Style.ColorScheme.Default;
						break;
				}
			}
		}

		/// <summary>
		/// Acts only when the selected page has a ContainerImage object. It loads the file into it,
		/// enables the size, alignment and transparency editors if an image is now set, and then
		/// copies the image's current size, alignment and Alpha into them.
		/// </summary>
		private void chooseConImage_Click(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				System.IO.Stream myStream;
				OpenFileDialog openFileDialog1 = new OpenFileDialog();

				openFileDialog1.InitialDirectory = "c:\\";
				openFileDialog1.Filter = "All image files (*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png)|*.bmp;*.gif;*.jpg;*.jpeg;*.ico;*.png";
				openFileDialog1.FilterIndex = 0;
				openFileDialog1.RestoreDirectory = true;

				if(openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					if((myStream = openFileDialog1.OpenFile()) != null)
					{
						groupSample.SelectedPage.ContainerImage.Image = Image.FromStream(myStream);

						conImage.Text = openFileDialog1.FileName;

						if (groupSample.SelectedPage.ContainerImage.Image != null)
						{							
							conImageSize.Enabled = true;
							conImageAlignment.Enabled = true;
							conImageTransparency.Enabled = true;
						}
						else
						{
							conImageSize.Enabled = false;
							conImageAlignment.Enabled = false;
							conImageTransparency.Enabled = false;
						}

						conImageSize.SelectedItem = groupSample.SelectedPage.ContainerImage.ImageSize.ToString();
						conImageAlignment.SelectedItem = groupSample.SelectedPage.ContainerImage.Alignment.ToString();
						// For example, Alpha 255 gives 0 percent, and Alpha 0 gives 100.
						conImageTransparency.Value = 100 * (255 - groupSample.SelectedPage.ContainerImage.Alpha) / 255;
					}
				}
			}
		}

		private void conImageSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				// Maps Small, Normal and Large to ImageSize, with Normal for unknown text.
				switch (conImageSize.SelectedItem.ToString())
				{
					case "Small":
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Small;
						break;
					case "Normal":
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Normal;
						break;
					case "Large":
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Large;
						break;
					default:
						groupSample.SelectedPage.ContainerImage.ImageSize = LidorSystems.Collector.Style.ImageSize.Normal;
						break;
				}
			}
		}

		private void conImageAlignment_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				// Maps the nine ContentAlignment names to their members, with BottomRight for
				// unknown text, which matches the editor's initial text.
				switch (conImageAlignment.SelectedItem.ToString())
				{
					case "TopLeft":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.TopLeft;
						break;
					case "TopCenter":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.TopCenter;
						break;
					case "TopRight":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.TopRight;
						break;
					case "MiddleLeft":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
						break;
					case "MiddleCenter":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.MiddleCenter;
						break;
					case "MiddleRight":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.MiddleRight;
						break;
					case "BottomLeft":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.BottomLeft;
						break;
					case "BottomCenter":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.BottomCenter;
						break;
					case "BottomRight":
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.BottomRight;
						break;
					default:
						groupSample.SelectedPage.ContainerImage.Alignment = System.Drawing.ContentAlignment.BottomRight;
						break;
				}
			}
		}

		private void conImageTransparency_Scroll(object sender, System.EventArgs e)
		{
			if(groupSample.SelectedPage != null && groupSample.SelectedPage.ContainerImage != null)
			{
				// Converts percent back to Alpha: 0 gives 255 and 100 gives 0. For 92, the result
				// is 8*255/100 = 20, which is page2's starting value. Slider values of 0 to 100
				// keep the result within the byte range.
				groupSample.SelectedPage.ContainerImage.Alpha = (byte)((100 - conImageTransparency.Value) * 255 / 100);
			}
		}

		/// <summary>
		/// Names the new page "page" plus one more than the current count, so with two pages it
		/// becomes "page3". After a removal, captions can repeat, and selPage resolves a repeated
		/// caption to the first page with it.
		/// </summary>
		private void addPage_Click(object sender, System.EventArgs e)
		{			
			LidorSystems.Collector.Page page = new LidorSystems.Collector.Page();
			page.Text = "page" + (groupSample.Pages.Count + 1).ToString();
			page.StyleFromParent = true;
			// The add goes through groupSample.Pages, whose PageAdding and PageAdded events are
			// wired to the log handlers.
			groupSample.Pages.Add(page);
			UpdateSettings();
		}

		/// <summary>
		/// Removes only the selected page, then rebuilds the picker from the pages that remain.
		/// </summary>
		private void removePage_Click(object sender, System.EventArgs e)
		{
			if (groupSample.SelectedPage != null)
				groupSample.Pages.Remove(groupSample.SelectedPage);
			UpdateSettings();
		}

		private void clearPages_Click(object sender, System.EventArgs e)
		{
			// Empties Pages, after which UpdateSettings finds no captions to list.
			groupSample.Pages.Clear();
			UpdateSettings();
		}

		#endregion
	}
}
