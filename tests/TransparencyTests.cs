/*
 * Checks how the transparency and container-image controls change Sample's pages, both in their
 * properties and in what they draw. Each test compares int arrays from the inherited Drawing
 * helper, read as ARGB pixels, taken before and after a change: equal arrays mean nothing visible
 * changed, unequal ones that the change reached the screen. Slide moves a named track bar.
 * Switching selPage away from a page and back checks that its settings are loaded into the
 * controls again.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace GroupFeatures.Tests
{
	public class TransparencyTests : FormTest
	{
		[Fact]
		public void TransparentModeLetsTheFormShowThroughBySlider()
		{
			Page page1 = Get<Page>("page1");
			int[] opaque = Drawing(page1);

			// Turning the mode on alone is expected to leave the drawing unchanged; only raising
			// transparency afterwards lets the form show through.
			Get<CheckBox>("transparentMode").Checked = true;
			Assert.True(Sample.TransparentMode);
			Assert.All(Sample.Pages.Cast<Page>(), p => Assert.True(p.TransparentMode));
			Assert.True(Get<TrackBar>("transparency").Enabled);
			Assert.Equal(opaque, Drawing(page1));

			Slide("transparency", 50);
			Assert.Equal(50, Sample.Transparency);
			Assert.All(Sample.Pages.Cast<Page>(), p => Assert.Equal(50, p.Transparency));
			// The form's black text shows through: pixels darker than any of the opaque page's.
			float darkest = opaque.Min(p => Color.FromArgb(p).GetBrightness());
			Assert.Contains(Drawing(page1), p => Color.FromArgb(p).GetBrightness() < darkest - 0.1f);
		}

		[Fact]
		public void PageTransparencyMakesThatPageSeeThroughAndIsLoadedBack()
		{
			ShowBehavior();
			Page page1 = Get<Page>("page1");
			int[] opaque = Drawing(page1);

			Get<CheckBox>("pageTransMode").Checked = true;
			Assert.True(Get<TrackBar>("pageTransparency").Enabled);
			Slide("pageTransparency", 60);
			Assert.True(page1.TransparentMode);
			Assert.Equal(60, page1.Transparency);
			// Unlike the group-wide check box, the page check box and slider change only the
			// selected page.
			Assert.False(Get<Page>("page2").TransparentMode);
			Assert.NotEqual(opaque, Drawing(page1));

			// Moving to page2 and back shows the controls are refilled from each page rather than
			// keeping their last values.
			Get<ComboBox>("selPage").SelectedItem = "page2";
			Assert.False(Get<CheckBox>("pageTransMode").Checked);
			Get<ComboBox>("selPage").SelectedItem = "page1";
			Assert.True(Get<CheckBox>("pageTransMode").Checked);
			Assert.Equal(60, Get<TrackBar>("pageTransparency").Value);
		}

		[Fact]
		public void ContainerImageIsDrawnBySizeAlignmentAndTransparency()
		{
			ShowBehavior();
			Get<ComboBox>("selPage").SelectedItem = "page2";
			Page page2 = Get<Page>("page2");
			int[] plain = Drawing(page2);
			// The returned path is what the conImage box is expected to show once chooseConImage
			// is clicked.
			string path = ChooseImageFile();

			Get<Button>("chooseConImage").PerformClick();
			Assert.NotNull(page2.ContainerImage.Image);
			Assert.Equal(path, Get<TextBox>("conImage").Text);
			// Choosing an image is expected to fill the size, alignment and transparency controls
			// with Large, BottomLeft and 92.
			Assert.Equal("Large", Get<ComboBox>("conImageSize").SelectedItem);
			Assert.Equal("BottomLeft", Get<ComboBox>("conImageAlignment").SelectedItem);
			Assert.Equal(92, Get<TrackBar>("conImageTransparency").Value);
			int[] large = Drawing(page2);
			Assert.NotEqual(plain, large);

			Get<ComboBox>("conImageSize").SelectedItem = "Small";
			Assert.Equal(ImageSize.Small, page2.ContainerImage.ImageSize);
			int[] small = Drawing(page2);
			Assert.NotEqual(large, small);
			Get<ComboBox>("conImageAlignment").SelectedItem = "TopRight";
			int[] topRight = Drawing(page2);
			Assert.NotEqual(small, topRight);
			Slide("conImageTransparency", 0);
			// The slider runs opposite to alpha: a transparency of 0 gives a fully opaque 255.
			Assert.Equal(255, page2.ContainerImage.Alpha);
			Assert.NotEqual(topRight, Drawing(page2));

			Get<ComboBox>("selPage").SelectedItem = "page1";
			Get<ComboBox>("selPage").SelectedItem = "page2";
			Assert.Equal("Small", Get<ComboBox>("conImageSize").SelectedItem);
			Assert.Equal("TopRight", Get<ComboBox>("conImageAlignment").SelectedItem);
		}
	}
}
