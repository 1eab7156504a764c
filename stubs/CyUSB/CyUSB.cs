// Stand-in for Cypress's CyUSB library and the ADL5336 evaluation board behind its FX2 chip.
// It holds only the members that Program.cs calls and reaches no USB. One simulated board, vendor
// ID 0x0456 and product ID 0x7050, is attached; with the environment variable CYUSB_BOARDS=0
// none is, and with CYUSB_BOARDS=other an FX2 with other IDs (0x04B4, 0x8613) is. The board
// keeps one 16-bit register, 0 at power-on: a 0xDD write latches Value >> 1 (bit 0 of Value is
// the write strobe), and a read returns its low byte in buf[0] and its high byte in buf[1]. While
// the FX2 is held in reset its firmware answers no transfer.
using System;
using System.Collections.Generic;
using System.IO;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_CYUSB = 0x01;
        public const byte TGT_DEVICE = 0x00;
        public const byte REQ_VENDOR = 0x40;
        public const byte DIR_TO_DEVICE = 0x00;
        public const byte DIR_FROM_DEVICE = 0x80;
    }

    public class USBDeviceList
    {
        List<CyFX2Device> devices = new List<CyFX2Device>();

        public USBDeviceList(byte deviceMask)
        {
            string boards = Environment.GetEnvironmentVariable("CYUSB_BOARDS");
            if (boards == "other")
            {
                devices.Add(new CyFX2Device(0x04B4, 0x8613));
            }
            else if (boards != "0")
            {
                devices.Add(new CyFX2Device(0x0456, 0x7050));
            }
        }

        public int Count
        {
            get { return devices.Count; }
        }

        public CyFX2Device this[int index]
        {
            get { return devices[index]; }
        }

        // null when no attached device has these IDs.
        public CyFX2Device this[int vendorId, int productId]
        {
            get { return devices.Find(d => d.vendor_id == vendorId && d.product_id == productId); }
        }
    }

    public class CyFX2Device
    {
        internal int vendor_id, product_id;
        internal bool in_reset;
        internal ushort register;

        public CyControlEndPoint ControlEndPt { get; private set; }

        public CyFX2Device(int vendorId, int productId)
        {
            vendor_id = vendorId;
            product_id = productId;
            ControlEndPt = new CyControlEndPoint(this);
        }

        // 1 holds the FX2 in reset, 0 releases it.
        public void Reset(int hold)
        {
            in_reset = hold == 1;
        }

        public bool LoadExternalRam(string file)
        {
            return File.Exists(file);
        }
    }

    public class CyControlEndPoint
    {
        CyFX2Device board;

        public byte Target { get; set; }
        public byte ReqType { get; set; }
        public byte Direction { get; set; }
        public byte ReqCode { get; set; }
        public ushort Value { get; set; }
        public ushort Index { get; set; }

        internal CyControlEndPoint(CyFX2Device board)
        {
            this.board = board;
        }

        public bool XferData(ref byte[] buf, ref int len)
        {
            if (board.in_reset)
            {
                return false;
            }
            if (Direction == CyConst.DIR_FROM_DEVICE)
            {
                buf[0] = (byte)board.register;
                buf[1] = (byte)(board.register >> 8);
            }
            else if (ReqCode == 0xDD)
            {
                board.register = (ushort)(Value >> 1);
            }
            return true;
        }
    }
}
