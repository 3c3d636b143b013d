// This file is part of stubs/Collector, a small working replacement for the tabbed-panel control
// library that src/Form1.cs uses. It is written from Form1's calls alone.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LidorSystems.Collector.Style;

namespace LidorSystems.Collector
{
	/// <summary>
	/// The state of a part, which shades its colours.
	/// </summary>
	internal enum PartState
	{
		Normal,
		Hover,
		Selected,
		Disabled
	}

	/// <summary>
	/// The colours and fills that the group and its pages are drawn with.
	/// </summary>
	internal static class Painter
	{
		// Two colours a scheme, the light one first, in the order of ColorScheme.
		private static readonly Color[] schemes = {
			Color.FromArgb(221, 236, 254), Color.FromArgb(129, 169, 226),	// Default
			Color.FromArgb(255, 214, 165), Color.FromArgb(237, 125, 49),	// Carrot
			Color.FromArgb(255, 199, 181), Color.FromArgb(240, 128, 110),	// Coral
			Color.FromArgb(122, 160, 112), Color.FromArgb(28, 74, 36),		// DarkForest
			Color.FromArgb(170, 126, 88), Color.FromArgb(88, 54, 30),		// DarkWood
			Color.FromArgb(82, 130, 186), Color.FromArgb(12, 42, 102),		// DeepSea
			Color.FromArgb(196, 232, 176), Color.FromArgb(62, 142, 62),		// Forest
			Color.FromArgb(255, 241, 170), Color.FromArgb(218, 165, 32),	// Gold
			Color.FromArgb(250, 222, 192), Color.FromArgb(198, 138, 118),	// GoldRose
			Color.FromArgb(250, 246, 255), Color.FromArgb(200, 180, 230),	// Lily
			Color.FromArgb(236, 237, 241), Color.FromArgb(148, 154, 166),	// Metalic
			Color.FromArgb(84, 84, 134), Color.FromArgb(18, 18, 48),		// Midnight
			Color.FromArgb(255, 222, 232), Color.FromArgb(230, 118, 150),	// Rose
			Color.FromArgb(250, 240, 212), Color.FromArgb(214, 190, 140),	// Sand
			Color.FromArgb(202, 236, 250), Color.FromArgb(58, 150, 200),	// Sea
			Color.FromArgb(246, 246, 246), Color.FromArgb(190, 190, 196),	// Silver
			Color.FromArgb(226, 242, 255), Color.FromArgb(132, 190, 236),	// Sky
			Color.FromArgb(255, 202, 202), Color.FromArgb(210, 40, 60),		// Strawberry
			Color.FromArgb(255, 222, 150), Color.FromArgb(230, 90, 60),		// Sunset
			Color.FromArgb(240, 240, 202), Color.FromArgb(178, 170, 90),	// Vinegar
			Color.FromArgb(232, 212, 250), Color.FromArgb(140, 90, 190),	// Violet
			Color.FromArgb(232, 202, 160), Color.FromArgb(168, 118, 70)		// Wood
		};

		/// <summary>
		/// The two colours of a part in the scheme: UseTheme takes the system's colours, each
		/// visual style but Default its own palette, and Default the scheme's colours.
		/// </summary>
		internal static Color[] Palette(Group group, ColorScheme scheme)
		{
			if (group != null && group.UseTheme)
				return new Color[] { SystemColors.GradientInactiveCaption, SystemColors.ActiveCaption };
			switch (group != null ? group.VisualStyle : VisualStyle.Default)
			{
				case VisualStyle.Classic:
					return new Color[] { SystemColors.ControlLight, SystemColors.Control };
				case VisualStyle.Office2003:
					return new Color[] { Color.FromArgb(227, 239, 255), Color.FromArgb(123, 164, 224) };
				case VisualStyle.VisualStudio2003:
					return new Color[] { Color.FromArgb(247, 246, 239), Color.FromArgb(212, 208, 200) };
				case VisualStyle.VisualStudio2005:
					return new Color[] { Color.FromArgb(252, 252, 254), Color.FromArgb(236, 233, 216) };
				default:
					return new Color[] { schemes[2 * (int)scheme], schemes[2 * (int)scheme + 1] };
			}
		}

		/// <summary>
		/// Shades a colour for a state: hovered parts lighter, selected ones lighter still, and
		/// disabled ones grey.
		/// </summary>
		internal static Color Shade(Color c, PartState state)
		{
			switch (state)
			{
				case PartState.Hover:
					return Blend(c, Color.White, 40);
				case PartState.Selected:
					return Blend(c, Color.White, 70);
				case PartState.Disabled:
					int grey = (c.R + c.G + c.B) / 3;
					return Color.FromArgb(grey, grey, grey);
				default:
					return c;
			}
		}

		/// <summary>
		/// Mixes percent of b into a.
		/// </summary>
		private static Color Blend(Color a, Color b, int percent)
		{
			return Color.FromArgb(
				a.R + (b.R - a.R) * percent / 100,
				a.G + (b.G - a.G) * percent / 100,
				a.B + (b.B - a.B) * percent / 100);
		}

		/// <summary>
		/// Fills r in the palette's colours, shaded for the state, with the given alpha: Flat in
		/// one colour, the others as a gradient in their direction, the Backward ones reversed.
		/// </summary>
		internal static void Fill(Graphics g, Rectangle r, FillStyle fillStyle, Color[] palette, PartState state, int alpha)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;
			Color light = Color.FromArgb(alpha, Shade(palette[0], state));
			Color dark = Color.FromArgb(alpha, Shade(palette[1], state));
			Brush brush;
			switch (fillStyle)
			{
				case FillStyle.Vertical:
					brush = new LinearGradientBrush(r, light, dark, LinearGradientMode.Vertical);
					break;
				case FillStyle.BackwardVertical:
					brush = new LinearGradientBrush(r, dark, light, LinearGradientMode.Vertical);
					break;
				case FillStyle.Horizontal:
					brush = new LinearGradientBrush(r, light, dark, LinearGradientMode.Horizontal);
					break;
				case FillStyle.BackwardHorizontal:
					brush = new LinearGradientBrush(r, dark, light, LinearGradientMode.Horizontal);
					break;
				case FillStyle.ForwardDiagonal:
					brush = new LinearGradientBrush(r, light, dark, LinearGradientMode.ForwardDiagonal);
					break;
				case FillStyle.BackwardDiagonal:
					brush = new LinearGradientBrush(r, light, dark, LinearGradientMode.BackwardDiagonal);
					break;
				default:
					brush = new SolidBrush(light);
					break;
			}
			using (brush)
				g.FillRectangle(brush, r);
		}

		/// <summary>
		/// The edge of a tab or button: raised 3-D edges in the Classic style, else a line in the
		/// palette's dark colour.
		/// </summary>
		internal static void Edge(Graphics g, Rectangle r, Group group, Color[] palette)
		{
			if (group.VisualStyle == VisualStyle.Classic && !group.UseTheme)
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.Raised);
			else
				using (Pen pen = new Pen(ControlPaint.Dark(palette[1], 0.2f)))
					g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
		}
	}
}
