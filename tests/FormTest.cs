using System;
using System.Reflection;
using System.Windows.Forms;
using GroupFeatures;
using LidorSystems.Collector;
using Xunit;

// The tests share one message loop thread's worth of WinForms state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GroupFeatures.Tests
{
	/// <summary>
	/// Base of the tests: each starts the program's window as Main does, and drives Form1's own
	/// controls, found by name.
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected Form1 form = new Form1();

		protected FormTest()
		{
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			form.Dispose();
		}

		protected T Get<T>(string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		protected Group Sample
		{
			get { return Get<Group>("groupSample"); }
		}

		/// <summary>
		/// Opens the Behavior page of the settings group, as a click on its tab does.
		/// </summary>
		protected void ShowBehavior()
		{
			Get<Group>("groupFeatures").SelectedPage = Get<Page>("pageBehavior");
			Application.DoEvents();
		}
	}
}
