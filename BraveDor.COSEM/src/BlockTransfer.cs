using System;

namespace BraveDor.COSEM
{
    /// <summary>
    /// Block transfer
    /// </summary>
    public struct BlockTransfer
    {
        /// <summary>
        /// The block number orders the blocks, and the value holds that block's content as text.
        /// </summary>
        public uint image_block_number; // long-unsigned, //Integer identifying the sequential number of the image block
        public string image_block_value; // octet_string //Array of bytes. Content of the image block to be transferred
    }
}
