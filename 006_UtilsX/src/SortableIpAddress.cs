/*
 * An IPAddress that orders addresses numerically, byte by byte. When an IPv4 address is compared
 * with an IPv6 one, the IPv4 bytes are first placed into the IPv4-mapped IPv6 form, so both arrays
 * have 16 bytes.
 */
using System;
using System.Net;

namespace UtilsX {
  public class SortableIPAddress : IPAddress, IComparable, IComparable<SortableIPAddress> {
    public SortableIPAddress(byte[] address) : base(address) { }

    public SortableIPAddress(IPAddress address) : base(address.GetAddressBytes()) { }

    public int CompareTo(Object obj) {
      // A null argument sorts before any address. A non-null object of any other type throws.
      if (obj == null) return 1;

      var otherAddress = obj as SortableIPAddress;
      if (otherAddress != null)
        return CompareTo(otherAddress);
      else
        throw new ArgumentException("Object is not a SortableIPAddress");
    }

    public int CompareTo(SortableIPAddress other) {
      var b1 = GetAddressBytes();
      var b2 = other.GetAddressBytes();
      byte[] mappedAddress;

      if (b1.Length != b2.Length) {
        // map ipv4 to ipv6
        mappedAddress = new byte[16];
        mappedAddress[10] = 255;
        mappedAddress[11] = 255;
        if (b1.Length < b2.Length) {
          Array.Copy(b1, 0, mappedAddress, 12, 4);
          b1 = mappedAddress;
        } else {
          Array.Copy(b2, 0, mappedAddress, 12, 4);
          b2 = mappedAddress;
        }
      }

      for (var i = 0; i < b1.Length; i++) {
        if (b1[i] != b2[i]) return b1[i].CompareTo(b2[i]);
      }
      return 0;

    }
  }
}
