// Stand-in for the HidSharp members the program calls (HidDeviceLoader, HidDevice, HidStream).
// The only device found is the simulated unit (Simulator.cs); no USB hardware is touched.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace HidSharp
{
    public class HidDeviceLoader
    {
        public IEnumerable<HidDevice> GetDevices()
        {
            // This stub always yields the one simulated device, while HidSharp enumerates the HID
            // devices actually attached.
            return new[] { HidDevice.Simulated };
        }

        public IEnumerable<HidDevice> GetDevices(int? vendorID, int? productID, int? productVersion, string serialNumber)
        {
            HidDevice d = HidDevice.Simulated;
            return GetDevices().Where(x => (vendorID == null || vendorID == d.VendorID) && (productID == null || productID == d.ProductID)
                && (productVersion == null || productVersion == d.ProductVersion) && (serialNumber == null || serialNumber == d.SerialNumber));
        }
    }

    public class HidDevice
    {
        internal static readonly HidDevice Simulated = new HidDevice();
        internal readonly Simulator Unit = new Simulator();

        public virtual string ProductName => Simulator.ProductName;
        public virtual string Manufacturer => "Simulator";
        public virtual string SerialNumber => "SIM0001";
        public virtual int VendorID => 0x0483;
        public virtual int ProductID => 0x5750;
        public virtual int ProductVersion => 0x0100;

        /// <summary>
        /// This stub always succeeds, giving a new stream on the same simulated unit; HidSharp
        /// returns false when a device cannot be opened.
        /// </summary>
        public bool TryOpen(out HidStream stream)
        {
            stream = new HidStream(Unit);
            return true;
        }
    }

    /// <summary>
    /// Reports of 65 bytes (report ID, then 64 data bytes) to and from the simulated unit.
    /// </summary>
    public class HidStream : Stream
    {
        readonly Simulator unit;
        internal HidStream(Simulator unit) { this.unit = unit; }

        public override int ReadTimeout { get; set; } = 3000;
        public override int WriteTimeout { get; set; } = 3000;
        public override bool CanTimeout => true;
        public override bool CanRead => true;
        public override bool CanWrite => true;
        public override bool CanSeek => false;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public byte[] Read()
        {
            byte[] report = unit.Take(ReadTimeout);
            if (report == null) throw new TimeoutException("The operation has timed out.");
            return report;
        }

        /// <summary>
        /// Returns at once, so WriteTimeout has no effect here; in HidSharp a write can time out.
        /// </summary>
        public void Write(byte[] buffer)
        {
            unit.Receive(buffer);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            byte[] report = Read();
            int n = Math.Min(count, report.Length);
            Array.Copy(report, 0, buffer, offset, n);
            return n;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            Write(buffer.Skip(offset).Take(count).ToArray());
        }

        public override void Flush() { }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }
}
