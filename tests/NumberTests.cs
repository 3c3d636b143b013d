/*
 * Types out-of-range numbers into the form's number boxes. Each must be refused with a message,
 * and its box and setting keep their defaults: padding 3, spacing 2, and -1 for both image
 * indexes.
 */
using System.Linq;
using System.Windows.Forms;
using LidorSystems.Collector;
using Xunit;

namespace GroupFeatures.Tests
{
	public class NumberTests : FormTest
	{
		/// <summary>
		/// Types text into the box of that name and answers the message that it brings.
		/// </summary>
		private void TypeRefused(string name, string text)
		{
			bool answered = false;
			// Armed before the text is set, as the message is modal; answered proves that one was
			// shown.
			OnDialog(delegate(Form dialog) { answered = true; Press(dialog, "OK"); });
			Get<TextBox>(name).Text = text;
			Assert.True(answered);
		}

		[Fact]
		public void OutOfRangeNumbersLeaveTheDefaults()
		{
			TypeRefused("padding", "300");
			Assert.Equal("3", Get<TextBox>("padding").Text);
			Assert.Equal(3, Sample.Style.PagePadding);

			TypeRefused("spacing", "256");
			Assert.Equal("2", Get<TextBox>("spacing").Text);
			Assert.Equal(2, Sample.Style.PageSpacing);

			TypeRefused("imageIndex", "9");
			Assert.Equal("-1", Get<TextBox>("imageIndex").Text);
			Assert.All(Sample.Pages.Cast<Page>(), p => Assert.Equal(-1, p.ImageIndex));

			ShowBehavior();
			TypeRefused("pageImageIndex", "4");
			Assert.Equal("-1", Get<TextBox>("pageImageIndex").Text);
			Assert.Equal(-1, Sample.SelectedPage.ImageIndex);
		}
	}
}
