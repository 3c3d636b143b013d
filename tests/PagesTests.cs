/*
 * Exercises the page controls of a form built around a Collector group called Sample, using
 * controls fetched by name through the inherited Get helper. Each test sets a combo box, text box,
 * check box or button, then checks that Sample's pages, their visibility and the selPage list stay
 * in step. Tests that read or edit page fields call ShowBehavior first, while the startup test
 * checks the state with no call, including that groupFeatures opens on pageAppearance.
 */
using System.Linq;
using System.Windows.Forms;
using LidorSystems.Collector;
using Xunit;

namespace GroupFeatures.Tests
{
	public class PagesTests : FormTest
	{
		[Fact]
		public void StartShowsPage1OfTheSampleAndTheAppearanceSettings()
		{
			// Pages are compared by Text only, element by element, so order counts as well as
			// names.
			Assert.Equal(new[] { "page1", "page2" }, Sample.Pages.Cast<Page>().Select(p => p.Text));
			Assert.Same(Get<Page>("page1"), Sample.SelectedPage);
			Assert.True(Get<Page>("page1").Visible);
			Assert.False(Get<Page>("page2").Visible);
			Assert.Same(Get<Page>("pageAppearance"), Get<Group>("groupFeatures").SelectedPage);
			ComboBox selPage = Get<ComboBox>("selPage");
			Assert.Equal(new object[] { "page1", "page2" }, selPage.Items.Cast<object>());
			Assert.Equal("page1", selPage.SelectedItem);
			// The ImageIndex of 2 used in the next test falls within these four images.
			Assert.Equal(4, Sample.ImageList.Images.Count);
		}

		[Fact]
		public void ChoosingAPageSelectsItAndLoadsItsFields()
		{
			Page page2 = Get<Page>("page2");
			page2.ImageIndex = 2;
			page2.TransparentMode = true;
			page2.Transparency = 40;
			page2.StyleFromParent = false;
			ShowBehavior();

			// Setting SelectedItem from code raises the same selection change a user pick would,
			// so no simulated click is needed.
			Get<ComboBox>("selPage").SelectedItem = "page2";

			Assert.Same(page2, Sample.SelectedPage);
			Assert.True(page2.Visible);
			Assert.False(Get<Page>("page1").Visible);
			Assert.Equal("page2", Get<TextBox>("pageCaption").Text);
			// The image index is shown as text, so 2 reads back as "2".
			Assert.Equal("2", Get<TextBox>("pageImageIndex").Text);
			Assert.True(Get<CheckBox>("pageTransMode").Checked);
			Assert.Equal(40, Get<TrackBar>("pageTransparency").Value);
			Assert.False(Get<CheckBox>("styleParent").Checked);
			// With StyleFromParent off, the page's own style box is expected to be editable.
			Assert.True(Get<GroupBox>("pageStyle").Enabled);
		}

		[Fact]
		public void TypingACaptionRenamesTheSelectedPageAndTheList()
		{
			ShowBehavior();
			// The snapshot is taken before the rename so that an unequal drawing afterwards shows
			// the tab was repainted.
			int[] before = Drawing(Sample);

			// As wide as "page1", so that the tab is told apart by its text alone.
			Get<TextBox>("pageCaption").Text = "page9";

			Assert.Equal("page9", Get<Page>("page1").Text);
			Assert.NotEqual(before, Drawing(Sample));
			ComboBox selPage = Get<ComboBox>("selPage");
			Assert.Equal(new object[] { "page9", "page2" }, selPage.Items.Cast<object>());
			Assert.Equal("page9", selPage.SelectedItem);
		}

		[Fact]
		public void AddRemoveAndClearAllChangeThePagesAndTheList()
		{
			ShowBehavior();
			ComboBox selPage = Get<ComboBox>("selPage");

			Get<Button>("addPage").PerformClick();
			Assert.Equal(new[] { "page1", "page2", "page3" }, Sample.Pages.Cast<Page>().Select(p => p.Text));
			Assert.Equal(new object[] { "page1", "page2", "page3" }, selPage.Items.Cast<object>());

			// Removal is expected to take the selected page1, leaving page2 first and selected in
			// both Sample and the list.
			Get<Button>("removePage").PerformClick();
			Assert.Equal(new[] { "page2", "page3" }, Sample.Pages.Cast<Page>().Select(p => p.Text));
			Assert.Same(Get<Page>("page2"), Sample.SelectedPage);
			Assert.Equal(new object[] { "page2", "page3" }, selPage.Items.Cast<object>());
			Assert.Equal("page2", selPage.SelectedItem);

			// Clearing leaves no selected page at all rather than a page that is no longer in the
			// collection.
			Get<Button>("clearPages").PerformClick();
			Assert.Equal(0, Sample.Pages.Count);
			Assert.Null(Sample.SelectedPage);
			Assert.Empty(selPage.Items);
		}
	}
}
