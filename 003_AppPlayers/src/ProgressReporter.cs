/*
 * Forwards messages, progress values and step numbers to optional callbacks, and ignores what they
 * return. Each method does nothing when its handler is null.
 */
using System;

namespace App.Players
{
	public sealed class ProgressReporter
	{
		private Func<string, bool> messageHandler;

		private Func<int, bool> progressHandler;

		private Func<int, bool> stepHandler;

		private int counter;

		public ProgressReporter()
		{
		}
		public ProgressReporter(Func<string, bool> c, Func<int, bool> d, Func<int, bool> e)
		{
			messageHandler = c;
			progressHandler = d;
			stepHandler = e;
		}
		public void Reset()
		{
			SetMessage("");
			SetProgress(0);
		}
		public void SetProgress(int c)
		{
			if (progressHandler != null)
			{
				bool d = progressHandler(c);
				counter = c;
			}
		}
		/// <summary>
		/// counter advances even without a progress handler, because it is incremented before
		/// SetProgress is called.
		/// </summary>
		public void Increment()
		{
			SetProgress(counter = counter + 1);
		}
		public void SetMessage(string c)
		{
			if (messageHandler != null)
			{
				bool d = messageHandler(c);
			}
		}
		public void SetStep(int c)
		{
			if (stepHandler != null)
			{
				bool d = stepHandler(c);
			}
		}
	}
}
