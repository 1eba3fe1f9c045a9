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

internal struct KeyInt32 : IEquatable<KeyInt32>
{
    public KeyInt32(int _i)
	{
		this.value = _i;
		this.hash = 0;
	}

	public override int GetHashCode()
	{
		int o = this.hash;
		// Zero means not yet computed, so a key whose hash really is zero recomputes on every
		// call.
		if (o != 0)
		{
			return o;
		}
		uint t = 0xFF000000u;
		int shift = 24;
		uint e = 0u;
		int by = this.value;
		uint i = 4u;
		do
		{
			// Mixes one byte per pass, most significant first: multiplying by 1025 adds the byte,
			// then the value shifted left 10.
			e = ((((uint)by & t) >> shift) + e) * 1025u;
			e ^= e >> 6;
			t >>= 8;
			shift -= 8;
			i -= 1u;
		}
		while (i > 0u);
		e *= 9u;
		// Final avalanche: *9 adds a left shift of 3, and *32769 adds a left shift of 15.
		int x = (int)((e >> 11) ^ e) * 32769;
		this.hash = x;
		return x;
	}

    [return: MarshalAs(UnmanagedType.U1)]
	public bool Equals(KeyInt32 x)
	{
		// Equality compares only the value and ignores the cached hash.
		return this.value == x.value;
	}

    private int value;
	private int hash;
}

internal struct KeyInt64 : IEquatable<KeyInt64>
{
    public KeyInt64(long _i)
	{
		this.value = _i;
		this.hash = 0;
	}

	public override int GetHashCode()
	{
		int o = this.hash;
		if (o != 0)
		{
			return o;
		}
		ulong t = 0xFF00000000000000UL;
		int shift = 56;
		uint e = 0u;
		long by = this.value;
		uint i = 8u;
		do
		{
			// The mask isolates one byte, and the shift is unsigned so the top byte carries no
			// sign bits.
			e = ((uint)((ulong)(by & (long)t) >> shift) + e) * 1025u;
			e ^= e >> 6;
			t >>= 8;
			shift -= 8;
			i -= 1u;
		}
		while (i > 0u);
		e *= 9u;
		int x = (int)((e >> 11) ^ e) * 32769;
		this.hash = x;
		return x;
	}

    [return: MarshalAs(UnmanagedType.U1)]
	public bool Equals(KeyInt64 x)
	{
		return this.value == x.value;
	}

    private long value;
	private int hash;
}

internal class vechar
{
    public vechar()
	{
	}

    private static af cache = new af(5000);
}
