using System;
using IPv4;

namespace SubnetExample
{
    /// <summary>
    /// Prints a subnet, its mask and length, then each subnet of a longer prefix inside it.
    /// Usage: SubnetExample 10.1.2.3/16 18
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: SubnetExample address/prefix longer-prefix");
                return;
            }

            try
            {
                Subnet net = SubnetFactory.Parse(args[0]);
                Console.WriteLine(net);
                Console.WriteLine("mask " + net.Mask);
                Console.WriteLine("length " + net.Length);

                // Subnet writes into the address it is given, so the steps work on a copy.
                Subnet sub = new Subnet(new Address((byte[])net.Address.Raw.Clone()), int.Parse(args[1]));
                do
                {
                    Console.WriteLine(sub);
                } while (Subnet.Next(sub.Address, net.Prefix, sub.Prefix) != 0);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
