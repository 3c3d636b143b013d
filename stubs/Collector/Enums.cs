// This file is part of stubs/Collector, a small working replacement for the tabbed-panel control
// library that src/Form1.cs uses. It is written from Form1's calls alone.
using System;

namespace LidorSystems.Collector
{
	/// <summary>
	/// How the tabs share the tab strip: each as long as its content, shrunk so that all fit, or
	/// all of one length that fills the strip.
	/// </summary>
	public enum TabMode
	{
		AutoSized,
		Compressed,
		Justified
	}

	/// <summary>
	/// How many timed steps an animated collapse or expand takes.
	/// </summary>
	public enum AnimationSpeed
	{
		Slow,
		Normal,
		Fast
	}
}

namespace LidorSystems.Collector.Style
{
	/// <summary>
	/// The names are those of Form1's combo items, because ToString() goes back into the combos.
	/// </summary>
	public enum FillStyle
	{
		Flat,
		Vertical,
		BackwardVertical,
		Horizontal,
		BackwardHorizontal,
		ForwardDiagonal,
		BackwardDiagonal
	}

	public enum ColorScheme
	{
		Default,
		Carrot,
		Coral,
		DarkForest,
		DarkWood,
		DeepSea,
		Forest,
		Gold,
		GoldRose,
		Lily,
		Metalic,
		Midnight,
		Rose,
		Sand,
		Sea,
		Silver,
		Sky,
		Strawberry,
		Sunset,
		Vinegar,
		Violet,
		Wood
	}

	public enum VisualStyle
	{
		Classic,
		Office2003,
		VisualStudio2003,
		VisualStudio2005,
		Default
	}

	public enum TabOrientation
	{
		Left,
		Top,
		Right,
		Bottom
	}

	public enum ImageSize
	{
		Small,
		Normal,
		Large
	}
}
