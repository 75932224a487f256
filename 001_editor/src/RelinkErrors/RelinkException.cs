/*
 * Exception that keeps a caller-supplied error text in its own field, read and replaced through
 * GetErrorText and SetErrorText, not through Message.
 */
using System;
using System.Runtime.CompilerServices;

namespace RelinkErrors;

public class RelinkException : Exception
{
	private string errorText;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public RelinkException(string text)
	{
		SetErrorText(text);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public string GetErrorText()
	{
		return errorText;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetErrorText(string text)
	{
		errorText = text;
	}
}
