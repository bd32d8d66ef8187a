using System;


namespace IPv4
{
    /// <summary>
    /// A subnet/prefix pair. The subnet defines an address range.
    /// </summary>
    public class Subnet
    {
        public Address Addr;
        public int Pref;


        public Subnet(Address Addr, int Pref)
        {
            this.Addr = Addr;
            this.Pref = Pref;
            Normalise();
        }

        private void Normalise()
        {
            for (int i = 32; i > Pref; i--)
            {
                int byteindex = Address.ByteIndex(i);
                int bitindex = Address.BitIndex(i);
                Addr.Raw[byteindex] = Address.UnsetBit(Addr.Raw[byteindex], bitindex);
            }
        }

        public Address Address
        {
            get { return Addr; }
        }

        public int Prefix
        {
            get { return Pref; }
        }

        public Address Mask
        {
            get
            {
                uint tmp = 0;
                for (int i = 0; i < Pref; i++)
                {
                    // Sets the top Pref bits, so 24 gives 255.255.255.0.
                    tmp |= ((uint)(1 << (31 - i)));
                }
                return new Address(tmp);
            }
        }

        public uint Length
        {
            get
            {
                // Two to the power of the host bit count, so 24 gives 256.
                return (uint)(Math.Pow(2, (32 - Pref)));
            }
        }

        /// <summary>
        /// This is an implementation of the increment-with-carry algorithm.
        /// We go backwards from bit SubPrefix until we get back to the network
        /// portion (NetPrefix). The idea is to flip all the bits from 1 to 0 until
        /// we find the first bit to be 0. Set that bit to one, and return.
        /// </summary>
        public static int Next(Address Addr, int NetPrefix, int SubPrefix)
        {
            if (NetPrefix >= SubPrefix)
                return 0;

            // Work out the subnet's position in the address
            int byteindex = Address.ByteIndex(SubPrefix);
            int bitindex = Address.BitIndex(SubPrefix);

            if (Address.BitIsSet(Addr.Raw[byteindex], bitindex) != 0)
            {
                if (Next(Addr, NetPrefix, SubPrefix - 1) == 0)
                    return 0;

                Addr.Raw[byteindex] = Address.UnsetBit(Addr.Raw[byteindex], bitindex);
            }
            else
            {
                Addr.Raw[byteindex] = Address.SetBit(Addr.Raw[byteindex], bitindex);
            }

            return 1;
        }

        public override string ToString()
        {
            return Addr + "/" + Pref;
        }
    }
}
