// This file is part of stubs/Collector, a small working replacement for the tabbed-panel control
// library that src/Form1.cs uses. It is written from Form1's calls alone.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LidorSystems.Collector
{
	/// <summary>
	/// The group under the mouse: hover, tab clicks, the header buttons and the close-page button,
	/// and collapsing and expanding, animated or at once.
	/// </summary>
	public partial class Group
	{
		private Timer animationTimer = new Timer();
		private int expandedHeight, targetHeight, step;

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			Hover(e.Location);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Hover(new Point(-1, -1));
		}

		/// <summary>
		/// The header takes its SelectedStyle while the group holds the focus.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			Invalidate();
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);
			Invalidate();
		}

		/// <summary>
		/// Marks the button or tab at p, and the header, as under the mouse, repainting on a change.
		/// </summary>
		private void Hover(Point p)
		{
			Rectangle hot = Rectangle.Empty;
			foreach (Rectangle r in new Rectangle[] { menuRect, expandRect, closeRect, closePageRect })
			{
				if (r.Contains(p))
					hot = r;
			}
			foreach (Rectangle r in tabRects)
			{
				if (hot.IsEmpty && r.Contains(p))
					hot = r;
			}
			bool overHeader = headerRect.Contains(p);
			if (hot != hotRect || overHeader != headerHot)
			{
				hotRect = hot;
				headerHot = overHeader;
				Invalidate();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (e.Button != MouseButtons.Left)
				return;

			Point p = e.Location;
			if (closeRect.Contains(p))
			{
				if (Raise(GroupClosing, this))
				{
					Hide();
					Raise(GroupClosed, this);
				}
			}
			else if (expandRect.Contains(p))
				ToggleExpanded();
			else if (menuRect.Contains(p))
				Raise(ContextMenuButtonClick, this);
			else if (closePageRect.Contains(p))
			{
				Page page = selectedPage;
				if (page != null && Raise(PageClosing, page))
				{
					TakeOut(page);
					Raise(PageClosed, page);
				}
			}
			else
			{
				for (int i = 0; i < tabRects.Length && i < pages.Count; i++)
				{
					if (tabRects[i].Contains(p))
						SelectedPage = pages.List[i];
				}
			}
		}

		/// <summary>
		/// Collapses the group to its header, or expands it to the height it had. With Animation
		/// the height moves in timed steps, Fast taking the fewest and Slow the most.
		/// </summary>
		private void ToggleExpanded()
		{
			if (animationTimer.Enabled || !Raise(expanded ? GroupCollapsing : GroupExpanding, this))
				return;
			if (expanded)
				expandedHeight = Height;
			expanded = !expanded;
			targetHeight = expanded ? expandedHeight : headerRect.Bottom + BorderWidth;

			int steps = animationSpeed == AnimationSpeed.Fast ? 4 : (animationSpeed == AnimationSpeed.Slow ? 16 : 8);
			step = (targetHeight - Height) / steps;
			if (step == 0)
				step = targetHeight > Height ? 1 : -1;
			if (animation)
			{
				animationTimer.Interval = 20;
				animationTimer.Start();
			}
			else
				EndToggle();
		}

		private void AnimationTimer_Tick(object sender, EventArgs e)
		{
			int next = Height + step;
			if (step > 0 ? next >= targetHeight : next <= targetHeight)
			{
				animationTimer.Stop();
				EndToggle();
			}
			else
				Height = next;
		}

		private void EndToggle()
		{
			Height = targetHeight;
			Raise(expanded ? GroupExpanded : GroupCollapsed, this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				animationTimer.Dispose();
			base.Dispose(disposing);
		}
	}
}
