// This file is part of stubs/Collector, a small working replacement for the tabbed-panel control
// library that src/Form1.cs uses. It is written from Form1's calls alone.
using System;

namespace LidorSystems.Collector
{
	/// <summary>
	/// CollectorObject is the Group for the group events and ContextMenuButtonClick, and the Page
	/// for the page events.
	/// </summary>
	public class CollectorEventArgs : EventArgs
	{
		private object collectorObject;

		public CollectorEventArgs(object collectorObject)
		{
			this.collectorObject = collectorObject;
		}

		public object CollectorObject
		{
			get { return collectorObject; }
		}
	}

	/// <summary>
	/// A handler that sets Cancel stops the action that the event announces.
	/// </summary>
	public class CancelableCollectorEventArgs : CollectorEventArgs
	{
		private bool cancel = false;

		public CancelableCollectorEventArgs(object collectorObject) : base(collectorObject)
		{
		}

		public bool Cancel
		{
			get { return cancel; }
			set { cancel = value; }
		}
	}

	public delegate void CollectorEventHandler(object sender, CollectorEventArgs ce);

	public delegate void CancelableCollectorEventHandler(object sender, CancelableCollectorEventArgs ce);
}
