/*
 * Declares an internal class whose only member, an empty constructor, sets no state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Odbc;

internal class oat_hash
{
    public oat_hash()
	{
	}
}
