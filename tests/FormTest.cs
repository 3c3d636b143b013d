using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GroupFeatures;
using LidorSystems.Collector;
using Xunit;

// The tests share one message loop thread's worth of WinForms state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GroupFeatures.Tests
{
	/// <summary>
	/// Base of the tests: each starts the program's window as Main does, and drives Form1's own
	/// controls, found by name.
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected Form1 form = new Form1();
		private List<Timer> dialogTimers = new List<Timer>();

		protected FormTest()
		{
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			foreach (Timer timer in dialogTimers)
				timer.Dispose();
			form.Dispose();
		}

		protected T Get<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		protected Group Sample
		{
			get { return Get<Group>("groupSample"); }
		}

		/// <summary>
		/// Moves the mouse to p on the sample group and presses and releases its left button there.
		/// </summary>
		protected void Click(Point p)
		{
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0);
			foreach (string name in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
				typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Sample, new object[] { e });
			Application.DoEvents();
		}

		/// <summary>
		/// The middle of a header button of the sample, counted from the right: close 0, expand 1,
		/// context menu 2, while all three are shown.
		/// </summary>
		protected Point HeaderButton(int fromRight)
		{
			int h = Sample.Style.Font.Height + 8;
			return new Point(Sample.Width - 1 - h / 2 - fromRight * (h - 4), 1 + h / 2);
		}

		/// <summary>
		/// Drags the slider of that name to value, which raises its Scroll.
		/// </summary>
		protected void Slide(string name, int value)
		{
			TrackBar slider = Get<TrackBar>(name);
			slider.Value = value;
			typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(slider, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// The event log's rows, each as "Event Object".
		/// </summary>
		protected string[] Log()
		{
			return Get<ListView>("eventList").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToArray();
		}

		/// <summary>
		/// The group or page as it draws itself, a pixel an entry.
		/// </summary>
		protected static int[] Drawing(Control control)
		{
			using (Bitmap bitmap = new Bitmap(control.Width, control.Height))
			{
				control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
				int[] pixels = new int[bitmap.Width * bitmap.Height];
				for (int y = 0; y < bitmap.Height; y++)
					for (int x = 0; x < bitmap.Width; x++)
						pixels[y * bitmap.Width + x] = bitmap.GetPixel(x, y).ToArgb();
				return pixels;
			}
		}

		/// <summary>
		/// Acts on the next dialog that the form opens, from a timer of its own, as the dialog is
		/// modal: the one that takes the input, over any that it holds. Mono fires no timer while
		/// its own tick runs, so a dialog opened from act is met by another call. Disposing the
		/// timer gives up the wait.
		/// </summary>
		protected Timer OnDialog(Action<Form> act)
		{
			Timer timer = new Timer();
			dialogTimers.Add(timer);
			timer.Tick += delegate
			{
				foreach (Form dialog in Application.OpenForms)
				{
					if (dialog != form && dialog.Enabled)
					{
						timer.Stop();
						act(dialog);
						return;
					}
				}
			};
			timer.Interval = 100;
			timer.Start();
			return timer;
		}

		/// <summary>
		/// Presses the dialog's button of that text, such as "OK" or "Open".
		/// </summary>
		protected static void Press(Control dialog, string text)
		{
			foreach (Control c in dialog.Controls)
			{
				if (c is Button && c.Text == text)
					((Button)c).PerformClick();
			}
		}

		/// <summary>
		/// Answers the file dialog that the form opens with a new image file, and returns its path.
		/// </summary>
		protected string ChooseImageFile()
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".png");
			using (Bitmap bitmap = new Bitmap(32, 32))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
					g.Clear(Color.Crimson);
				bitmap.Save(path, ImageFormat.Png);
			}
			OnDialog(delegate(Form dialog)
			{
				// Where the folder that Mono's dialog remembers is gone, with no Desktop to fall back
				// on, Open brings a message box: once that is answered, the dialog is taken to the
				// file's folder and the file is opened from there.
				if (!Open(dialog, path))
				{
					Open(dialog, Path.GetDirectoryName(path));
					Open(dialog, path);
				}
			});
			return path;
		}

		/// <summary>
		/// Types name into the file dialog's file name box and presses Open, answering with OK a
		/// message box that the dialog opens over itself; false when that happened.
		/// </summary>
		private bool Open(Form dialog, string name)
		{
			foreach (Control c in dialog.Controls)
			{
				if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
					c.Text = name;
			}
			bool answered = false;
			using (OnDialog(delegate(Form message) { answered = true; Press(message, "OK"); }))
				Press(dialog, "Open");
			return !answered;
		}

		/// <summary>
		/// Opens the Behavior page of the settings group, as a click on its tab does.
		/// </summary>
		protected void ShowBehavior()
		{
			Get<Group>("groupFeatures").SelectedPage = Get<Page>("pageBehavior");
			Application.DoEvents();
		}
	}
}
