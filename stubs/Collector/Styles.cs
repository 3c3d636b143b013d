// This file is part of stubs/Collector, a small working replacement for the tabbed-panel control
// library that src/Form1.cs uses. It is written from Form1's calls alone.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.Collector.Style
{
	/// <summary>
	/// Base of every part of a style. A change anywhere in a style tree is passed up to the
	/// control that owns the tree, which lays itself out again and repaints.
	/// </summary>
	public abstract class StyleBase
	{
		internal event EventHandler Changed;

		protected void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		/// <summary>
		/// Makes part a child of this style: its changes become this style's changes.
		/// </summary>
		protected T Part<T>(T part) where T : StyleBase
		{
			part.Changed += delegate { OnChanged(); };
			return part;
		}
	}

	/// <summary>
	/// A leaf of a style: how one part, in one state, is filled.
	/// </summary>
	public class PartStyle : StyleBase
	{
		private FillStyle fillStyle = FillStyle.BackwardVertical;

		public FillStyle FillStyle
		{
			get { return fillStyle; }
			set { fillStyle = value; OnChanged(); }
		}
	}

	/// <summary>
	/// A part in its states. Tabs use all four; tab-strip buttons have no selected state and header
	/// buttons only the normal and hover ones.
	/// </summary>
	public class StateStyle : StyleBase
	{
		private PartStyle normalStyle, hoverStyle, selectedStyle, disabledStyle;

		public StateStyle()
		{
			normalStyle = Part(new PartStyle());
			hoverStyle = Part(new PartStyle());
			selectedStyle = Part(new PartStyle());
			disabledStyle = Part(new PartStyle());
		}

		public PartStyle NormalStyle
		{
			get { return normalStyle; }
		}

		public PartStyle HoverStyle
		{
			get { return hoverStyle; }
		}

		public PartStyle SelectedStyle
		{
			get { return selectedStyle; }
		}

		public PartStyle DisabledStyle
		{
			get { return disabledStyle; }
		}
	}

	/// <summary>
	/// The header in one of its states: its background and its buttons.
	/// </summary>
	public class HeaderStateStyle : StyleBase
	{
		private PartStyle backgroundStyle;
		private StateStyle buttonStyle;

		public HeaderStateStyle()
		{
			backgroundStyle = Part(new PartStyle());
			buttonStyle = Part(new StateStyle());
		}

		public PartStyle BackgroundStyle
		{
			get { return backgroundStyle; }
		}

		public StateStyle ButtonStyle
		{
			get { return buttonStyle; }
		}
	}

	/// <summary>
	/// The header is normal, hovered by the mouse, or selected while the group holds the focus.
	/// </summary>
	public class HeaderStyle : StyleBase
	{
		private HeaderStateStyle normalStyle, hoverStyle, selectedStyle;

		public HeaderStyle()
		{
			normalStyle = Part(new HeaderStateStyle());
			hoverStyle = Part(new HeaderStateStyle());
			selectedStyle = Part(new HeaderStateStyle());
		}

		public HeaderStateStyle NormalStyle
		{
			get { return normalStyle; }
		}

		public HeaderStateStyle HoverStyle
		{
			get { return hoverStyle; }
		}

		public HeaderStateStyle SelectedStyle
		{
			get { return selectedStyle; }
		}
	}

	/// <summary>
	/// How a page draws its background and its tab, in the colours of its scheme.
	/// </summary>
	public class PageStyle : StyleBase
	{
		private PartStyle backgroundStyle;
		private StateStyle tabStyle;
		private ColorScheme colorScheme = ColorScheme.Default;

		public PageStyle()
		{
			backgroundStyle = Part(new PartStyle());
			tabStyle = Part(new StateStyle());
		}

		public PartStyle BackgroundStyle
		{
			get { return backgroundStyle; }
		}

		public StateStyle TabStyle
		{
			get { return tabStyle; }
		}

		public ColorScheme ColorScheme
		{
			get { return colorScheme; }
			set { colorScheme = value; OnChanged(); }
		}
	}

	/// <summary>
	/// The whole look of a group: its header buttons, font, colours, tab strip and page layout.
	/// </summary>
	public class GroupStyle : StyleBase
	{
		private bool contextMenuButton = true;
		private bool expandButton = true;
		private bool closeButton = true;
		private Font font = new Font("Microsoft Sans Serif", 9F);
		private ColorScheme colorScheme = ColorScheme.Default;
		private TabOrientation orientation = TabOrientation.Top;
		private int pagePadding = 3;
		private int pageSpacing = 2;
		private PartStyle backgroundStyle;
		private HeaderStyle headerStyle;
		private StateStyle tabStyle;
		private StateStyle tabStripButtonStyle;
		private PageStyle pageStyle;

		public GroupStyle()
		{
			backgroundStyle = Part(new PartStyle());
			headerStyle = Part(new HeaderStyle());
			tabStyle = Part(new StateStyle());
			tabStripButtonStyle = Part(new StateStyle());
			pageStyle = Part(new PageStyle());
		}

		public bool ContextMenuButton
		{
			get { return contextMenuButton; }
			set { contextMenuButton = value; OnChanged(); }
		}

		public bool ExpandButton
		{
			get { return expandButton; }
			set { expandButton = value; OnChanged(); }
		}

		public bool CloseButton
		{
			get { return closeButton; }
			set { closeButton = value; OnChanged(); }
		}

		public Font Font
		{
			get { return font; }
			set { font = value; OnChanged(); }
		}

		public ColorScheme ColorScheme
		{
			get { return colorScheme; }
			set { colorScheme = value; OnChanged(); }
		}

		public TabOrientation Orientation
		{
			get { return orientation; }
			set { orientation = value; OnChanged(); }
		}

		public int PagePadding
		{
			get { return pagePadding; }
			set { pagePadding = value; OnChanged(); }
		}

		public int PageSpacing
		{
			get { return pageSpacing; }
			set { pageSpacing = value; OnChanged(); }
		}

		public PartStyle BackgroundStyle
		{
			get { return backgroundStyle; }
		}

		public HeaderStyle HeaderStyle
		{
			get { return headerStyle; }
		}

		public StateStyle TabStyle
		{
			get { return tabStyle; }
		}

		public StateStyle TabStripButtonStyle
		{
			get { return tabStripButtonStyle; }
		}

		public PageStyle PageStyle
		{
			get { return pageStyle; }
		}
	}

	/// <summary>
	/// An image drawn on its page, Parent, at Alignment, in one of three sizes and with Alpha as its
	/// opacity. Each change repaints the page.
	/// </summary>
	public class ContainerImage
	{
		private Image image = null;
		private ContentAlignment alignment = ContentAlignment.BottomRight;
		private byte alpha = 255;
		private ImageSize imageSize = ImageSize.Normal;
		private Control parent = null;

		public Image Image
		{
			get { return image; }
			set { image = value; Repaint(); }
		}

		public ContentAlignment Alignment
		{
			get { return alignment; }
			set { alignment = value; Repaint(); }
		}

		public byte Alpha
		{
			get { return alpha; }
			set { alpha = value; Repaint(); }
		}

		public ImageSize ImageSize
		{
			get { return imageSize; }
			set { imageSize = value; Repaint(); }
		}

		public Control Parent
		{
			get { return parent; }
			set { parent = value; Repaint(); }
		}

		private void Repaint()
		{
			if (parent != null)
				parent.Invalidate();
		}
	}
}
