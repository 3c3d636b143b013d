/*
 * Drives the sample group with synthetic mouse clicks on its header buttons and tabs, and checks
 * its state, its height and the event log. Clicks land through Click, which calls the control's
 * mouse handlers. HeaderButton places the clicks while all three header buttons are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.Collector;
using Xunit;

namespace GroupFeatures.Tests
{
	public class MouseTests : FormTest
	{
		/// <summary>
		/// Collapses the sample with its expand button, and counts the heights that it passes.
		/// </summary>
		private int CollapseSteps()
		{
			List<int> heights = new List<int>();
			// The log's last row marks the end of the collapse; the deadline stops the wait if
			// that row never comes.
			DateTime deadline = DateTime.Now.AddSeconds(10);
			Click(HeaderButton(1));
			while (Log().Last() != "GroupCollapsed Group Sample" && DateTime.Now < deadline)
			{
				Application.DoEvents();
				if (!heights.Contains(Sample.Height))
					heights.Add(Sample.Height);
			}
			return heights.Count;
		}

		[Fact]
		public void AnimationMovesTheCollapseInStepsBySpeed()
		{
			int height = Sample.Height;
			ShowBehavior();
			Get<CheckBox>("animation").Checked = true;
			Assert.True(Get<ComboBox>("animSpeed").Enabled);
			Get<ComboBox>("animSpeed").SelectedItem = "Fast";

			// After the fast collapse the group is expanded again and waited on until it is back
			// at full height, so the slow run starts from the same height.
			int fast = CollapseSteps();
			Assert.False(Sample.Expanded);
			Click(HeaderButton(1));
			DateTime deadline = DateTime.Now.AddSeconds(10);
			while (Sample.Height != height && DateTime.Now < deadline)
				Application.DoEvents();
			Assert.Equal(height, Sample.Height);
			Get<ComboBox>("animSpeed").SelectedItem = "Slow";
			int slow = CollapseSteps();

			// More than two distinct heights shows steps in between, not a jump.
			Assert.True(fast > 2);
			Assert.True(slow > fast);
		}

		[Fact]
		public void MouseSelectsTabsCollapsesClosesAndClosesPages()
		{
			int height = Sample.Height;
			// Justified tabs share the strip, so with two pages the point at three quarters of the
			// width, 10 pixels above the page, falls on the second tab.
			Get<ComboBox>("tabMode").SelectedItem = "Justified";
			Page page2 = Get<Page>("page2");

			Click(new Point(Sample.Width * 3 / 4, Sample.SelectedPage.Top - 10));
			Assert.Same(page2, Sample.SelectedPage);

			Click(HeaderButton(1));
			Assert.False(Sample.Expanded);
			// Collapsed, the group is as tall as its font plus 10 pixels.
			Assert.Equal(Sample.Style.Font.Height + 10, Sample.Height);
			Click(HeaderButton(1));
			Assert.True(Sample.Expanded);
			Assert.Equal(height, Sample.Height);

			Click(HeaderButton(0));
			Assert.True(Sample.Visible);

			Click(new Point(Sample.Width - 6, Sample.SelectedPage.Top - 10));
			Assert.Equal(1, Sample.Pages.Count);
			Assert.Same(Get<Page>("page1"), Sample.SelectedPage);
		}

		[Fact]
		public void EveryEventIsLoggedAndClearEmptiesTheLog()
		{
			ShowBehavior();
			Get<Button>("addPage").PerformClick();
			Get<Button>("removePage").PerformClick();
			Click(HeaderButton(2));
			Click(HeaderButton(0));
			Click(HeaderButton(1));
			Click(HeaderButton(1));
			Click(new Point(Sample.Width - 6, Sample.SelectedPage.Top - 10));

			Assert.Equal(new[] {
				"PageAdding page3", "PageAdded page3",
				"PageRemoving page1", "SelectedPageChanged page2", "PageRemoved page1",
				"ContextMenuButtonClick Group Sample", "GroupClosing Group Sample",
				"GroupCollapsing Group Sample", "GroupCollapsed Group Sample",
				"GroupExpanding Group Sample", "GroupExpanded Group Sample",
				"PageClosing page2", "SelectedPageChanged page3", "PageClosed page2" }, Log());

			Get<Button>("clearList").PerformClick();
			Assert.Empty(Log());
		}
	}
}
