/*
 * Delegate for file-loaded events, taking a sender and EventArgs.
 */
using System;

namespace EasySMF
{
	public delegate void FileLoadedHandler(object o, EventArgs e);
}
