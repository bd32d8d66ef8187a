using System;

namespace IPv4
{
    /// <summary>Creates Subnets by parsing them from strings of the form <c>[address]/prefix</c>.</summary>
    static public class SubnetFactory
    {
        /// <summary>Parses a Subnet from a string of the form <c>[address]/prefix</c></summary>
        static public Subnet Parse(string str)
        {
            char[] sep = { '/' };
            string[] pair = str.Split(sep);

            if (pair.Length != 2 || pair[1] == "")
                throw new SubnetException("Missing subnet prefix");
            // A non-numeric or out-of-range prefix throws from Int16.Parse, not as
            // SubnetException.
            short prefix = Int16.Parse(pair[1]);
            if (prefix < 8 || prefix > 32)
                throw new SubnetException("Invalid subnet prefix /" + pair[1]);

            Address addr = Address.Parse(pair[0]);
            return new Subnet(addr, prefix);
        }

        /// <summary>Thrown when an invalid Subnet is parsed.</summary>
        public class SubnetException : FormatException
        {
            public SubnetException(string msg) : base(msg)
            {
            }
        }
    }
}
