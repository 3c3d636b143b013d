// This file is part of stubs/Collector, a small working replacement for the tabbed-panel control
// library that src/Form1.cs uses. It is written from Form1's calls alone.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LidorSystems.Collector
{
	/// <summary>
	/// The pages of a Group in tab order. Adding and removing go through the group, which raises
	/// its events, keeps the selection and lays the pages out.
	/// </summary>
	public class PageCollection : IEnumerable
	{
		private Group owner;
		internal List<Page> List = new List<Page>();

		internal PageCollection(Group owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return List.Count; }
		}

		public void Add(Page page)
		{
			owner.AddPage(page);
		}

		public void AddRange(Page[] pages)
		{
			foreach (Page page in pages)
				owner.AddPage(page);
		}

		public void Remove(Page page)
		{
			owner.RemovePage(page);
		}

		/// <summary>
		/// Removes every page, each with its own PageRemoving and PageRemoved.
		/// </summary>
		public void Clear()
		{
			foreach (Page page in List.ToArray())
				owner.RemovePage(page);
		}

		public IEnumerator GetEnumerator()
		{
			return List.GetEnumerator();
		}
	}
}
