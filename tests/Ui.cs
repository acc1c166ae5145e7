using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Invoys;
using Invoys.About;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Drives the program's windows on the test's own thread: steps run from a WinForms timer while a
	/// modal loop (ShowDialog, a message box, Application.Run) waits, and their failures are rethrown after it.
	/// </summary>
	internal static class Ui
	{
		private static Exception failure;

		public static void Later(Action step)
		{
			var timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				timer.Dispose();
				try
				{
					step();
				}
				catch (Exception ex)
				{
					failure = failure ?? ex;
				}
			};
			timer.Start();
		}

		/// <summary>Answers the next message boxes in turn; each one's caption and text are added to the list.</summary>
		public static List<string> Answer(params DialogResult[] results)
		{
			var seen = new List<string>();
			var answered = new HashSet<Form>();
			var timer = new Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && answered.Add(f));
				if (box == null)
					return;
				var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
				seen.Add(box.Text + ": " + text.GetValue(box));
				box.DialogResult = results[seen.Count - 1];
				if (seen.Count == results.Length)
					timer.Dispose();
			};
			timer.Start();
			return seen;
		}

		/// <summary>Opens AboutForm from the main window's button, runs check on it, and closes it.</summary>
		public static void WithAbout(InvoiceReadForm main, Action<AboutForm> check)
		{
			Later(() =>
			{
				var about = Application.OpenForms.OfType<AboutForm>().Single();
				try
				{
					check(about);
				}
				finally
				{
					about.Close();
				}
			});
			((Button) main.Controls["aboutButton"]).PerformClick();
			Rethrow();
		}

		/// <summary>Opens the main window, as the program's start does, for the duration of act.</summary>
		public static void WithMain(Action<InvoiceReadForm> act)
		{
			using (var main = new InvoiceReadForm())
			{
				main.Show();
				act(main);
			}
		}

		public static void WithAbout(Action<AboutForm> check)
		{
			WithMain(main => WithAbout(main, check));
		}

		public static void Rethrow()
		{
			var ex = failure;
			failure = null;
			if (ex != null)
				throw new Exception("a step failed", ex);
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			return (T) root.Controls.Find(name, true).Single();
		}
	}
}
