/*
 * Checks settings on the Behavior page that touch single pages rather than the whole group: an
 * image index for the selected tab only, and a style of the page's own in place of the group's.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace GroupFeatures.Tests
{
	public class BehaviorTests : FormTest
	{
		[Fact]
		public void PageImageIndexSetsOnlyTheSelectedTabImage()
		{
			ShowBehavior();
			int[] before = Drawing(Sample);

			Get<TextBox>("pageImageIndex").Text = "1";

			Assert.Equal(1, Get<Page>("page1").ImageIndex);
			Assert.Equal(-1, Get<Page>("page2").ImageIndex);
			Assert.NotEqual(before, Drawing(Sample));
		}

		[Fact]
		public void PageOwnStyleDrawsThePage()
		{
			ShowBehavior();
			Page page1 = Get<Page>("page1");
			int[] inherited = Drawing(page1);
			// One pixel row of the sample, 10 above page1's top, read from the row-major drawing
			// to show that the tab follows the page's style too.
			Func<int[]> tabRow = () => Drawing(Sample).Skip((page1.Top - 10) * Sample.Width).Take(Sample.Width).ToArray();
			int[] inheritedTabs = tabRow();

			Get<CheckBox>("styleParent").Checked = false;
			Assert.True(Get<GroupBox>("pageStyle").Enabled);
			Get<ComboBox>("pageColorScheme").SelectedItem = "Sky";
			Get<ComboBox>("pageFillStyle").SelectedItem = "Flat";

			Assert.False(page1.StyleFromParent);
			Assert.Equal(ColorScheme.Sky, page1.Style.ColorScheme);
			Assert.Equal(FillStyle.Flat, page1.Style.TabStyle.SelectedStyle.FillStyle);
			Assert.NotEqual(inherited, Drawing(page1));
			Assert.NotEqual(inheritedTabs, tabRow());
		}
	}
}
