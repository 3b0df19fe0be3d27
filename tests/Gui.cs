using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SmartBatch.Tests
{
	/// <summary>
	/// A user's hand on the windows: clicks, controls by name, and Enter on message boxes.
	/// </summary>
	static class Gui
	{
		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Clicks a form's button by its handler, as a user's click runs it.
		/// </summary>
		public static void Click(object form, string handler)
		{
			form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		public static T Field<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, Members).GetValue(form);
		}

		/// <summary>
		/// The child named text of parent, which is expanded first as a user opens it.
		/// </summary>
		public static TreeNode Child(TreeNode parent, string text)
		{
			parent.Expand();
			TreeNode child = parent.Nodes.Cast<TreeNode>().FirstOrDefault(node => node.Text == text);
			if (child == null)
			{
				throw new Xunit.Sdk.XunitException(parent.Text + " has no node " + text);
			}
			return child;
		}

		/// <summary>
		/// Runs action; when it shows a window of type T, hands it to inspect and closes it.
		/// </summary>
		public static void Inspecting<T>(Action action, Action<T> inspect) where T : Form
		{
			bool shown = false;
			using (Timer user = new Timer { Interval = 200 })
			{
				user.Tick += delegate
				{
					T form = Application.OpenForms.OfType<T>().FirstOrDefault(open => open.Visible);
					if (form != null)
					{
						user.Stop();
						shown = true;
						inspect(form);
						form.Close();
					}
				};
				user.Start();
				action();
			}
			Xunit.Assert.True(shown, typeof(T).Name + " was not shown.");
		}

		/// <summary>
		/// Runs action while a user answers each message box it shows with Enter.
		/// </summary>
		public static void AnsweringMessageBoxes(Action action)
		{
			bool done = false;
			System.Threading.Thread user = new System.Threading.Thread(() =>
			{
				while (!done)
				{
					System.Threading.Thread.Sleep(700);
					System.Diagnostics.Process.Start("xdotool", "key Return").WaitForExit();
				}
			});
			user.Start();
			try
			{
				action();
			}
			finally
			{
				done = true;
				user.Join();
			}
		}
	}
}
