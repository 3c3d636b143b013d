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
	/// The drawing of the group: background, header, tab strip and border.
	/// </summary>
	public partial class Group
	{
		/// <summary>
		/// The background fill, with the BackgroundImage tiled over it. In TransparentMode, what the
		/// form paints beneath comes first, and the fill lets Transparency percent of it through.
		/// </summary>
		protected override void OnPaintBackground(PaintEventArgs e)
		{
			GroupStyle s = CurrentStyle;
			int alpha = 255;
			if (transparentMode)
			{
				PaintBeneath(this, e.Graphics);
				alpha = 255 * (100 - transparency) / 100;
			}
			Painter.Fill(e.Graphics, ClientRectangle, s.BackgroundStyle.FillStyle, Painter.Palette(this, s.ColorScheme), PartState.Normal, alpha);
			if (BackgroundImage != null)
				using (TextureBrush brush = new TextureBrush(BackgroundImage))
					e.Graphics.FillRectangle(brush, ClientRectangle);
		}

		/// <summary>
		/// Paints on g, in control's place, what control's parent paints: the form beneath the
		/// group, or the group beneath a page.
		/// </summary>
		internal void PaintBeneath(Control control, Graphics g)
		{
			if (control.Parent == null)
				return;
			GraphicsState state = g.Save();
			g.TranslateTransform(-control.Left, -control.Top);
			PaintEventArgs pe = new PaintEventArgs(g, control.Bounds);
			InvokePaintBackground(control.Parent, pe);
			InvokePaint(control.Parent, pe);
			g.Restore(state);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			GroupStyle s = CurrentStyle;
			Color[] palette = Painter.Palette(this, s.ColorScheme);
			if (header)
				PaintHeader(e.Graphics, s, palette);
			if (tabStrip)
				PaintTabStrip(e.Graphics, s, palette);

			if (borderStyle == BorderStyle.FixedSingle)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			else if (borderStyle == BorderStyle.Fixed3D)
				ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, Border3DStyle.Sunken);
			base.OnPaint(e);
		}

		/// <summary>
		/// The header in its state (selected while the group holds the focus, hover under the
		/// mouse): the image, the text in the style's font, then the buttons.
		/// </summary>
		private void PaintHeader(Graphics g, GroupStyle s, Color[] palette)
		{
			PartState state = ContainsFocus ? PartState.Selected : (headerHot ? PartState.Hover : PartState.Normal);
			HeaderStateStyle hs = state == PartState.Selected ? s.HeaderStyle.SelectedStyle : (state == PartState.Hover ? s.HeaderStyle.HoverStyle : s.HeaderStyle.NormalStyle);
			Painter.Fill(g, headerRect, hs.BackgroundStyle.FillStyle, palette, state, 255);

			Rectangle text = Rectangle.FromLTRB(headerRect.X + 4, headerRect.Y, headerRect.Right - 4, headerRect.Bottom);
			if (image != null)
			{
				int size = headerRect.Height - 6;
				g.DrawImage(image, text.X, headerRect.Y + 3, size, size);
				text.X += size + 4;
				text.Width -= size + 4;
			}
			foreach (Rectangle button in new Rectangle[] { menuRect, expandRect, closeRect })
			{
				if (!button.IsEmpty && button.Left < text.Right)
					text.Width = button.Left - 4 - text.X;
			}
			DrawText(g, Text, s.Font, text, false, false);

			PaintButton(g, menuRect, hs.ButtonStyle, palette, false);
			PaintButton(g, expandRect, hs.ButtonStyle, palette, false);
			PaintButton(g, closeRect, hs.ButtonStyle, palette, false);
		}

		/// <summary>
		/// The strip, a tab a page with its image and text, and the close-page button.
		/// </summary>
		private void PaintTabStrip(Graphics g, GroupStyle s, Color[] palette)
		{
			Painter.Fill(g, stripRect, Enabled ? s.TabStyle.NormalStyle.FillStyle : s.TabStyle.DisabledStyle.FillStyle, palette, Enabled ? PartState.Normal : PartState.Disabled, 255);
			for (int i = 0; i < tabRects.Length && i < pages.Count; i++)
			{
				Page page = pages.List[i];
				Rectangle r = tabRects[i];
				PageStyle ps = page.StyleFromParent ? s.PageStyle : page.Style;
				Color[] tabPalette = Painter.Palette(this, page.StyleFromParent ? s.ColorScheme : page.Style.ColorScheme);
				PartState state = !Enabled ? PartState.Disabled : (page == selectedPage ? PartState.Selected : (r == hotRect ? PartState.Hover : PartState.Normal));
				Painter.Fill(g, r, Leaf(ps.TabStyle, state).FillStyle, tabPalette, state, 255);
				Painter.Edge(g, r, this, tabPalette);

				Image tabImage = TabImage(page);
				if (tabImage != null)
				{
					if (Vertical)
					{
						g.DrawImage(tabImage, r.X + (r.Width - 16) / 2, r.Y + 4, 16, 16);
						r = Rectangle.FromLTRB(r.X, r.Y + 20, r.Right, r.Bottom);
					}
					else
					{
						g.DrawImage(tabImage, r.X + 4, r.Y + (r.Height - 16) / 2, 16, 16);
						r = Rectangle.FromLTRB(r.X + 20, r.Y, r.Right, r.Bottom);
					}
				}
				DrawText(g, page.Text, s.Font, r, true, Vertical);
			}
			PaintButton(g, closePageRect, s.TabStripButtonStyle, palette, true);
		}

		private static PartStyle Leaf(StateStyle style, PartState state)
		{
			switch (state)
			{
				case PartState.Hover:
					return style.HoverStyle;
				case PartState.Selected:
					return style.SelectedStyle;
				case PartState.Disabled:
					return style.DisabledStyle;
				default:
					return style.NormalStyle;
			}
		}

		/// <summary>
		/// A button in its normal or hover style, with its glyph: a cross for the close buttons, a
		/// chevron for expand and collapse, a triangle for the context menu. The close-page button
		/// is disabled while no page is selected.
		/// </summary>
		private void PaintButton(Graphics g, Rectangle r, StateStyle style, Color[] palette, bool closePage)
		{
			if (r.IsEmpty)
				return;
			PartState state = (closePage && selectedPage == null) || !Enabled ? PartState.Disabled : (r == hotRect ? PartState.Hover : PartState.Normal);
			Painter.Fill(g, r, Leaf(style, state).FillStyle, palette, state, 255);
			Painter.Edge(g, r, this, palette);

			Rectangle m = Rectangle.Inflate(r, -4, -4);
			int cx = m.X + m.Width / 2, cy = m.Y + m.Height / 2;
			using (Pen pen = new Pen(state == PartState.Disabled ? SystemColors.GrayText : ForeColor, 2))
			{
				if (closePage || r == closeRect)
				{
					g.DrawLine(pen, m.Left, m.Top, m.Right, m.Bottom);
					g.DrawLine(pen, m.Right, m.Top, m.Left, m.Bottom);
				}
				else if (r == expandRect)
				{
					int d = expanded ? -2 : 2;
					g.DrawLines(pen, new Point[] { new Point(m.Left, cy - d), new Point(cx, cy + d), new Point(m.Right, cy - d) });
				}
				else
				{
					using (Brush brush = new SolidBrush(ForeColor))
						g.FillPolygon(brush, new Point[] { new Point(m.Left, cy - 2), new Point(m.Right, cy - 2), new Point(cx, cy + 3) });
				}
			}
		}

		/// <summary>
		/// One line of text in r, cut with an ellipsis; centred on tabs, and written downwards on
		/// the tabs of a left or right strip.
		/// </summary>
		private void DrawText(Graphics g, string text, Font font, Rectangle r, bool centred, bool vertical)
		{
			if (r.Width <= 0 || r.Height <= 0)
				return;
			using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
			using (Brush brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
			{
				format.Alignment = centred ? StringAlignment.Center : StringAlignment.Near;
				format.LineAlignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				if (vertical)
				{
					// Turned a quarter clockwise about r's top right corner, r's height runs along x.
					GraphicsState state = g.Save();
					g.TranslateTransform(r.Right, r.Top);
					g.RotateTransform(90);
					g.DrawString(text, font, brush, new RectangleF(0, 0, r.Height, r.Width), format);
					g.Restore(state);
				}
				else
					g.DrawString(text, font, brush, r, format);
			}
		}
	}
}
