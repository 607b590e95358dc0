// STAND-IN: replaces FTDI's D2XX managed wrapper (FTD2XX_NET.dll), which no registry here serves,
// and the "USB Relay Driver" board behind it, which is a device. It holds only the members that
// formMain calls. A board is attached when the environment variable RELAY_BOARD_SERIAL is set (its
// value is the board's serial number); when it is unset no device is attached. Each byte written
// to the open board is printed on standard output, so a run shows what the relays are told to do.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED }

        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public string SerialNumber;
        }

        private const string BoardDescription = "USB Relay Driver";
        private FT_DEVICE_INFO_NODE openDevice;

        private static FT_DEVICE_INFO_NODE AttachedBoard()
        {
            string serial = Environment.GetEnvironmentVariable("RELAY_BOARD_SERIAL");
            if (serial == null)
                return null;
            FT_DEVICE_INFO_NODE board = new FT_DEVICE_INFO_NODE();
            board.Description = BoardDescription;
            board.SerialNumber = serial;
            return board;
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = AttachedBoard() == null ? 0u : 1u;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            FT_DEVICE_INFO_NODE board = AttachedBoard();
            if (board != null && devicelist.Length > 0)
                devicelist[0] = board;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByDescription(string description)
        {
            FT_DEVICE_INFO_NODE board = AttachedBoard();
            if (board == null || board.Description != description)
                return FT_STATUS.FT_DEVICE_NOT_FOUND;
            openDevice = board;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBitMode(byte mask, byte mode)
        {
            return openDevice == null ? FT_STATUS.FT_DEVICE_NOT_OPENED : FT_STATUS.FT_OK;
        }

        public FT_STATUS SetBaudRate(uint baudRate)
        {
            return openDevice == null ? FT_STATUS.FT_DEVICE_NOT_OPENED : FT_STATUS.FT_OK;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            if (openDevice == null)
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            for (int i = 0; i < numBytesToWrite && i < dataBuffer.Length; i++)
            {
                Console.WriteLine(openDevice.Description + ": outputs " + dataBuffer[i]);
                numBytesWritten++;
            }
            return FT_STATUS.FT_OK;
        }
    }
}
