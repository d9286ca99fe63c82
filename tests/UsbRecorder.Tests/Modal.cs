using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace UsbRecorder.Tests
{
	/// <summary>
	/// Answers the modal windows (dialogs and message boxes) that open while an action runs, so
	/// that no test leaves one waiting. Each new window is handed to the next answer; a window
	/// with no answer left is closed.
	/// </summary>
	internal static class Modal
	{
		/// <summary>
		/// Runs the action and returns the text of each window that opened: a message box's
		/// message, or another window's caption.
		/// </summary>
		public static List<string> Answer(Action action, params Action<Form>[] answers)
		{
			var seen = new List<string>();
			var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
			var opened = new Dictionary<Form, DateTime>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (sender, e) =>
			{
				// A window that its answer left open (a failed assertion, say) is closed after a while.
				foreach (var form in opened.Where(o => o.Key.Visible && DateTime.Now - o.Value > TimeSpan.FromSeconds(10)).Select(o => o.Key).ToList())
				{
					form.Close();
				}

				foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !known.Contains(f)).ToList())
				{
					known.Add(form);
					opened[form] = DateTime.Now;
					seen.Add(Text(form));
					var answer = (seen.Count <= answers.Length) ? answers[seen.Count - 1] : (f => f.Close());
					// Posted, not called, so that a window the answer opens is seen by the next tick.
					form.BeginInvoke(answer, form);
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Dispose();
			}

			return seen;
		}

		/// <summary>
		/// Closes a message box with the given result.
		/// </summary>
		public static Action<Form> Reply(DialogResult result)
		{
			return form => form.DialogResult = result;
		}

		public static string Text(Form form)
		{
			var message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return (message != null) ? (string)message.GetValue(form) : form.Text;
		}

		public static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}
	}
}
