/*
 * Serializable transfer entry that pairs a text label with a raw byte payload.
 */
using System;
using Extensibility;

namespace App.Transfer
{
    [Serializable]
    public class TransferItem : IExtensibleData
    {
        public string Label;

        public byte[] Payload;
    }
}
