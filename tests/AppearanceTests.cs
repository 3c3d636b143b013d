/*
 * Sets each appearance control of the form and checks two things: the property of the sample group
 * that the control maps to, and the group's look. The look is either its drawing from Drawing,
 * compared before and after, or the selected page's bounds. Dialogs that a control opens are
 * answered by timers armed before the control is used.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.Collector;
using LidorSystems.Collector.Style;
using Xunit;

namespace GroupFeatures.Tests
{
	public class AppearanceTests : FormTest
	{
		[Fact]
		public void HeaderShowsOrHidesAndCaptionBecomesItsText()
		{
			// The page's top with the header shown; hiding the header must move it up.
			int top = Sample.SelectedPage.Top;
			int[] before = Drawing(Sample);

			Get<TextBox>("caption").Text = "Shelf";
			Assert.Equal("Shelf", Sample.Text);
			Assert.NotEqual(before, Drawing(Sample));

			Get<CheckBox>("header").Checked = false;
			Assert.False(Sample.Header);
			Assert.True(Sample.SelectedPage.Top < top);
		}

		[Fact]
		public void BorderStyleChangesTheBorder()
		{
			ComboBox borderStyle = Get<ComboBox>("borderStyle");
			// None is the baseline: the page sits 2 pixels further right under Fixed3D and 1 under
			// FixedSingle.
			borderStyle.SelectedItem = "None";
			Assert.Equal(BorderStyle.None, Sample.BorderStyle);
			int left = Sample.SelectedPage.Left;
			int[] none = Drawing(Sample);

			borderStyle.SelectedItem = "Fixed3D";
			Assert.Equal(BorderStyle.Fixed3D, Sample.BorderStyle);
			Assert.Equal(left + 2, Sample.SelectedPage.Left);
			Assert.NotEqual(none, Drawing(Sample));

			borderStyle.SelectedItem = "FixedSingle";
			Assert.Equal(left + 1, Sample.SelectedPage.Left);
		}

		[Fact]
		public void HeaderButtonsShowOrHideAndTheMoveButtonIsRefused()
		{
			foreach (string name in new[] { "menuButton", "expandButton", "closeButton" })
			{
				int[] before = Drawing(Sample);
				Get<CheckBox>(name).Checked = false;
				Assert.NotEqual(before, Drawing(Sample));
			}
			Assert.False(Sample.Style.ContextMenuButton || Sample.Style.ExpandButton || Sample.Style.CloseButton);

			string message = null;
			// Armed before the box is ticked, as the refusal is a modal message; the box must then
			// be unticked again.
			OnDialog(delegate(Form dialog) { message = dialog.Text; Press(dialog, "OK"); });
			Get<CheckBox>("moveButton").Checked = true;
			Assert.Equal("Group Sample", message);
			Assert.False(Get<CheckBox>("moveButton").Checked);
		}

		[Fact]
		public void ChosenFontDrawsTheHeaderAndTabs()
		{
			int top = Sample.SelectedPage.Top;
			OnDialog(delegate(Form dialog)
			{
				// The size list is found as the list box that shows 9, the size of GroupStyle's
				// default font.
				foreach (Control c in dialog.Controls)
				{
					if (c is ListBox && c.Text == "9")
						c.Text = "14";
				}
				Press(dialog, "OK");
			});

			Get<Button>("chooseFont").PerformClick();

			Assert.Equal(14, Sample.Style.Font.SizeInPoints);
			// The larger font makes the header taller and pushes the page down.
			Assert.Equal(Sample.Style.Font.Name + ", 14pt", Get<TextBox>("fontStyle").Text);
			Assert.True(Sample.SelectedPage.Top > top);
		}

		[Fact]
		public void ChosenHeaderImageIsDrawn()
		{
			int[] before = Drawing(Sample);
			// Writes the image and arms the answer to the file dialog before the click that opens
			// it.
			string path = ChooseImageFile();

			Get<Button>("choseImage").PerformClick();

			Assert.NotNull(Sample.Image);
			Assert.Equal(path, Get<TextBox>("image").Text);
			Assert.NotEqual(before, Drawing(Sample));
		}

		/// <summary>
		/// Picks each item of the combo of that name in turn, and draws the sample after each.
		/// </summary>
		private List<int[]> LookOfEachItem(string name)
		{
			List<int[]> looks = new List<int[]>();
			ComboBox box = Get<ComboBox>(name);
			foreach (object item in box.Items)
			{
				box.SelectedItem = item;
				looks.Add(Drawing(Sample));
			}
			return looks;
		}

		[Fact]
		public void EachVisualStyleAndTheThemeGiveTheirOwnLook()
		{
			// The last item leaves the style at Default, so the theme look is taken over Default;
			// Painter.Palette ignores the visual style once UseTheme is set.
			List<int[]> looks = LookOfEachItem("visualStyle");
			Assert.Equal(VisualStyle.Default, Sample.VisualStyle);
			Get<CheckBox>("themeAware").Checked = true;
			Assert.True(Sample.UseTheme);
			looks.Add(Drawing(Sample));

			Assert.Equal(looks.Count, looks.Select(l => string.Join(",", l)).Distinct().Count());
		}

		[Fact]
		public void FillStylesAndColorSchemesChangeEveryPart()
		{
			// The last fill style picked, BackwardDiagonal, must reach parts deep in the style
			// tree, such as a button's hover state in the selected header and a page tab's
			// disabled state.
			List<int[]> looks = LookOfEachItem("fillStyle");
			Assert.Equal(FillStyle.BackwardDiagonal, Sample.Style.HeaderStyle.SelectedStyle.ButtonStyle.HoverStyle.FillStyle);
			Assert.Equal(FillStyle.BackwardDiagonal, Sample.Style.PageStyle.TabStyle.DisabledStyle.FillStyle);

			Get<ComboBox>("colorScheme").SelectedItem = "Forest";
			Assert.Equal(ColorScheme.Forest, Sample.Style.ColorScheme);
			looks.Add(Drawing(Sample));

			Assert.Equal(looks.Count, looks.Select(l => string.Join(",", l)).Distinct().Count());
		}

		[Fact]
		public void ChosenBackgroundImageIsDrawn()
		{
			int[] before = Drawing(Sample);
			string path = ChooseImageFile();

			Get<Button>("chooseBackImage").PerformClick();

			Assert.NotNull(Sample.BackgroundImage);
			Assert.Equal(path, Get<TextBox>("backImage").Text);
			Assert.NotEqual(before, Drawing(Sample));
		}

		[Fact]
		public void TabsMoveWithOrientationShowOrHideAndSizeByMode()
		{
			Page page = Sample.SelectedPage;
			ComboBox orientation = Get<ComboBox>("orientation");
			// Bounds with the tabs on top: Left moves the page right and up, Right keeps its left
			// and narrows it, and Bottom raises it and keeps its height.
			int top = page.Top, height = page.Height, left = page.Left, width = page.Width;

			orientation.SelectedItem = "Left";
			Assert.Equal(TabOrientation.Left, Sample.Style.Orientation);
			Assert.True(page.Left > left && page.Top < top);
			orientation.SelectedItem = "Right";
			Assert.True(page.Left == left && page.Width < width);
			orientation.SelectedItem = "Bottom";
			Assert.True(page.Top < top && page.Height == height);

			// Without a tab strip the tab mode is disabled and the page is taller than with tabs
			// on top.
			Get<CheckBox>("tabStrip").Checked = false;
			Assert.False(Sample.TabStrip);
			Assert.False(Get<ComboBox>("tabMode").Enabled);
			Assert.True(page.Height > height);
			Get<CheckBox>("tabStrip").Checked = true;

			// Six tabs don't fit the strip, so that Compressed shrinks them.
			ShowBehavior();
			for (int i = 0; i < 4; i++)
				Get<Button>("addPage").PerformClick();
			int[] autoSized = Drawing(Sample);
			Get<ComboBox>("tabMode").SelectedItem = "Compressed";
			Assert.Equal(TabMode.Compressed, Sample.TabMode);
			Assert.NotEqual(autoSized, Drawing(Sample));
			Get<ComboBox>("tabMode").SelectedItem = "Justified";
			Assert.Equal(TabMode.Justified, Sample.TabMode);
			Assert.NotEqual(autoSized, Drawing(Sample));
		}

		[Fact]
		public void PaddingAndSpacingTakeDigitsAndResetOtherText()
		{
			TextBox padding = Get<TextBox>("padding");
			int left = Sample.SelectedPage.Left;

			// From the default of 3, a padding of 10 moves the page 7 pixels right; text that
			// isn't all digits puts back 3.
			padding.Text = "10";
			Assert.Equal(10, Sample.Style.PagePadding);
			Assert.Equal(left + 7, Sample.SelectedPage.Left);
			padding.Text = "1x";
			Assert.Equal("3", padding.Text);
			Assert.Equal(3, Sample.Style.PagePadding);
			padding.Text = "";
			Assert.Equal(3, Sample.Style.PagePadding);

			int[] before = Drawing(Sample);
			Get<TextBox>("spacing").Text = "9";
			Assert.Equal(9, Sample.Style.PageSpacing);
			Assert.NotEqual(before, Drawing(Sample));
		}

		[Fact]
		public void ImageIndexSetsEveryTabImage()
		{
			int[] before = Drawing(Sample);

			// Unlike pageImageIndex, this box sets every page's index.
			Get<TextBox>("imageIndex").Text = "3";

			Assert.All(Sample.Pages.Cast<Page>(), p => Assert.Equal(3, p.ImageIndex));
			Assert.NotEqual(before, Drawing(Sample));
		}
	}
}
