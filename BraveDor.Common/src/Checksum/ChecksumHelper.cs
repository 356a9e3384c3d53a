/*
 * Computes two table-driven checksums over byte data: FCS16 gives the 16-bit PPP/HDLC frame check
 * sequence, and CRC32 gives the common reflected 32-bit CRC. Each class fills a 256-entry lookup
 * table in a static field. It then folds one byte per step through that table, shifting the
 * running value right and indexing by its low byte XOR the data byte. FCS16 builds its table once
 * on first use, while CRC32 rebuilds it on every GetCRC32 call. Both start from all ones and
 * complement the final value.
 */
namespace BraveDor.Common.Checksum
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Text;

    #endregion

    public static class FCS16
    {
        /// <summary>
        /// Bit-reversed form of the CCITT polynomial, matching a table that shifts right and takes
        /// the least significant bit first.
        /// </summary>
        private const ushort P = 0x8408; //Polynomial

        private const ushort PPPINITFCCS16 = 0xFFFF; //intialize FCS CCITT-16 polynom 

        /// <summary>
        /// Residue PPPFCS16 yields when run over data followed by its complemented FCS, low byte
        /// first; TryFCS16 compares against it.
        /// </summary>
        private const ushort PPPGOODFCS16 = 0xF0B8; //x16 + x12 + x5 + x0

        /// <summary>
        /// Empty until the first PPPFCS16 call, which treats the zero length as the signal to build
        /// the table.
        /// </summary>
        private static ushort[] msFCSTable = new ushort[0];


        /// <summary>
        ///     Calculates the FCS value.
        ///     Reference:
        ///     http://www.embedded.com/story/OEG20020417S0069
        /// </summary>
        /// <param name="pBytes"></param>
        /// <param name="pStartIndex"></param>
        /// <param name="pLength"></param>
        /// <returns></returns>
        public static ushort FCSGenerate(IEnumerable<byte> pBytes, int pStartIndex, int pLength)
        {
            var bytes = new List<byte>();
            bytes.AddRange(pBytes);

            // Drops the first pStartIndex bytes so the sum starts at that offset. A pStartIndex
            // beyond the count throws here, and pStartIndex plus pLength must not exceed the
            // count, or PPPFCS16 indexes past the end.
            bytes.RemoveRange(0, pStartIndex);

            return (ushort) (PPPFCS16(PPPINITFCCS16, bytes.ToArray(), pLength) ^ 0xffff);
        }

        /// <summary>
        /// Writes the complemented FCS of the first pLength bytes to pCP[pLength] (low byte) and
        /// pCP[pLength + 1] (high byte), so pCP needs at least pLength + 2 entries. It then
        /// rechecks the whole block and prints a message only when the residue matches.
        /// </summary>
        public static void TryFCS16(byte[] pCP, int pLength)
        {
            ushort trialfcs = PPPFCS16(PPPINITFCCS16, pCP, pLength);
            trialfcs ^= 0xffff;

            pCP[pLength] = Convert.ToByte(trialfcs & 0xff);
            pCP[pLength + 1] = Convert.ToByte((trialfcs >> 8) & 0xff);

            trialfcs = PPPFCS16(PPPINITFCCS16, pCP, pLength + 2);

            if (trialfcs == PPPGOODFCS16)
            {
                Console.WriteLine("Good FCS");
            }
        }

        private static void FCS16Table()
        {
            var table = new ushort[256];

            for (int b = 0; b < 256; b++)
            {
                int fcs = b;

                for (int i = 8; i > 0; i--)
                {
                    fcs = Convert.ToBoolean(fcs & 1) ? (fcs >> 1) ^ P : fcs >> 1;
                }

                table[b] = Convert.ToUInt16(fcs & 0xffff);
            }
            msFCSTable = table;
        }

        /// <summary>
        ///     Calculates a new FCS given the current FCS and the new data.
        ///     Reference:
        ///     http://www.embedded.com/story/OEG20020417S0069
        /// </summary>
        /// <param name="pFCS"></param>
        /// <param name="pBytes"></param>
        /// <param name="pLength"></param>
        /// <returns></returns>
        private static ushort PPPFCS16(ushort pFCS, IList<byte> pBytes, int pLength)
        {
            if (msFCSTable.Length == 0)
            {
                FCS16Table();
            }

            int index = 0;

            while (pLength-- > 0)
            {
                pFCS = (ushort) ((pFCS >> 8) ^ msFCSTable[(pFCS ^ pBytes[index++]) & 0xff]);
            }

            return pFCS;
        }
    }


    public static class CRC32
    {
        private static uint[] msCRC32Table;


        /// <summary>
        /// Rebuilds the table every time it runs; each GetCRC32 overload calls it first, so the
        /// string overload builds it twice.
        /// </summary>
        public static void GetCRC32Table()
        {
            var table = new uint[256];

            for (int b = 0; b < 256; b++)
            {
                uint fcs = (uint) b;
                ushort x = 8;

                while
                    (x-- > 0)
                {
                    if ((fcs & 1) == 1)
                    {
                        fcs = (fcs >> 1) ^ 0xEDB88320;
                    }
                    else
                    {
                        fcs >>= 1;
                    }
                }
                table[b] = fcs;
            }
            msCRC32Table = table;
        }

        public static uint GetCRC32(string pString)
        {
            GetCRC32Table();
            // Encoding.ASCII turns non-ASCII characters into '?', so strings that differ only in
            // such characters give the same CRC.
            return GetCRC32(Encoding.ASCII.GetBytes(pString));
        }

        public static uint GetCRC32(byte[] pBytes)
        {
            GetCRC32Table();

            // Example: the ASCII bytes of "123456789" give 0xCBF43926 after the loop and the final
            // complement; an empty array gives 0.
            uint CRC32 = 0xffffffff;

            int length = pBytes.Length;

            for (int i = 0; i < length; i++)
            {
                CRC32 = (CRC32 >> 8) ^ msCRC32Table[(CRC32 & 0xFF) ^ pBytes[i]];
            }

            return CRC32 ^ 0xffffffff;
        }
    }
}
