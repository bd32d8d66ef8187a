/*
 * Stores an IPv4 address as four bytes, first octet first, and converts it to and from dotted,
 * decimal, hex and binary text and a 32-bit integer. Parse tries each text form in turn and builds
 * the result through the constructors, which check the bytes with IPAddress. The static bit
 * helpers number address bits from 1 at the most significant end, so Subnet can clear and step
 * bits in place inside Raw.
 */
using System;
using System.Net;


namespace IPv4
{
    /// <summary>IP Address representation</summary>
    public class Address
    {
        /// <summary>
        /// The caller's array itself, not a copy, so edits through Raw change this address.
        /// </summary>
        public byte[] Raw;


        /// <summary>
        /// Num counts from 1 at the top bit; Num 9 gives (8)%8 = 0, the top bit of its byte.
        /// </summary>
        public static int BitIndex(int Num)
        {
            return (Num - 1) % 8;
        }

        public static byte SetBit(byte b, int bit)
        {
            if (bit > 7)
                return 0;

            unchecked
            {
                // Subtraction binds before the shift, so bit 0 yields mask 0x80 and bit 3 yields
                // 0x10.
                return (byte)((1 << 7 - bit) | b);
            }
        }

        public static byte UnsetBit(byte b, int bit)
        {
            if (bit > 7)
                return 0;

            unchecked
            {
                // Clears with the inverted mask; b 0xFF with bit 7 gives 0xFE.
                return (byte)(b & ~(1 << 7 - bit));
            }
        }

        public static int BitIsSet(byte b, int bit)
        {
            if (bit > 7)
                return 0;

            unchecked
            {
                // The left shift moves the wanted bit to the top, the byte cast drops higher bits,
                // and >>7 leaves 0 or 1; 0x40 with bit 1 becomes 0x80, then 1.
                return (((byte)(b << bit)) >> 7);
            }
        }

        public static int ByteIndex(int Num)
        {
            // Num 9 gives 8/8 = 1, the second byte.
            return (Num - 1) / 8;
        }

        public static bool byteEqual(byte[] a, byte[] b)
        {
            if (a.Length != b.Length)
                return false;

            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }

            return true;
        }

        public Address(byte[] addr)
        {
            _set(addr);
        }

        private void _set(byte[] addr)
        {
            try
            {
                new IPAddress(addr);
            }
            catch
            {
                // Any failure from the IPAddress constructor, such as a null array or an
                // unsupported length, surfaces as FormatException.
                throw new FormatException("Invalid IPv4 Address");
            }

            Raw = addr;
        }

        public Address(uint addr)
        {
            byte[] qd = new byte[4];
            // Big-endian split; the byte casts keep the low eight bits, so 0xC0A80001 becomes 192,
            // 168, 0, 1.
            qd[0] = (byte)(addr >> 24);
            qd[1] = (byte)(addr >> 16);
            qd[2] = (byte)(addr >> 8);
            qd[3] = (byte)addr;

            _set(qd);
        }

        public uint ToUint
        {
            get
            {
                uint sum = 0;
                unchecked
                {
                    Console.WriteLine(Raw[0]);
                    sum += (uint)Raw[0] << 24;
                    sum += (uint)Raw[1] << 16;
                    sum += (uint)Raw[2] << 8;
                    sum += Raw[3];
                }
                return sum;
            }
        }

        public string ToDottedQuadString
        {
            get
            {
                return Raw[0] + "." + Raw[1] + "." + Raw[2] + "." + Raw[3];
            }
        }

        public string ToPaddedDqString
        {
            get
            {
                return Raw[0].ToString().PadLeft(3, '0') + "." +
                    Raw[1].ToString().PadLeft(3, '0') + "." +
                    Raw[2].ToString().PadLeft(3, '0') + "." +
                    Raw[3].ToString().PadLeft(3, '0');
            }
        }

        public string ToHexString
        {
            get
            {
                return Raw[0].ToString("x2") + Raw[1].ToString("x2") +
                        Raw[2].ToString("x2") + Raw[3].ToString("x2");
            }
        }

        public string ToBinaryString
        {
            get
            {
                // Always 32 digits, eight per octet, with leading zeros kept.
                return Convert.ToString(Raw[0], 2).PadLeft(8, '0') +
                    Convert.ToString(Raw[1], 2).PadLeft(8, '0') +
                    Convert.ToString(Raw[2], 2).PadLeft(8, '0') +
                    Convert.ToString(Raw[3], 2).PadLeft(8, '0');
            }
        }

        public string ToDecimalString
        {
            get
            {
                return Convert.ToString(this.ToUint);
            }
        }

        public override string ToString()
        {
            return ToDottedQuadString;
        }

        public static Address Parse(string str)
        {
            Address addr;
            char[] dot = { '.' };

            // Is it a dotted quad?
            try
            {
                string[] qnum = str.Split(dot);
                // Limits the dotted attempt to exactly four dot-separated parts; other counts fall
                // through to the numeric forms.
                if (qnum.Length != 4)
                {
                    throw new FormatException();
                }
                addr = new Address(IPAddress.Parse(str).GetAddressBytes());
            }
            catch
            {
                // Is it decimal?
                try
                {
                    addr = new Address(Convert.ToUInt32(str, 10));
                }
                catch
                {
                    // Is it hex?
                    try
                    {
                        addr = new Address(Convert.ToUInt32(str, 16));
                    }
                    catch
                    {
                        // Is it binary?
                        try
                        {
                            addr = new Address(Convert.ToUInt32(str, 2));
                        }
                        catch
                        {
                            // Reached only when all four forms fail; their own messages are
                            // dropped.
                            throw new FormatException("Invalid IPv4 address: " + str);
                        }
                    }
                }
            }

            return addr;
        }
    }
}
