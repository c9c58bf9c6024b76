// Stand-in for the ZalsavanHIDDevice USB HID library (Windows only). Instead of the operating
// system's HID devices it reaches the headset stand-in (HeadsetStandIn.cs) on an in-process bus:
// a device object is attached while the stand-in shows its product id, reports are passed to the
// stand-in synchronously, and attach changes raise usbEvent on the thread that created the object.
using System;
using System.Threading;
using System.Windows.Forms;

namespace GALSARIA
{
    public class ZalsavanHIDDevice
    {
        private int vendorId;
        private bool attached;
        private SynchronizationContext context;

        public ZalsavanHIDDevice(int vid, int pid)
        {
            vendorId = vid;
            ProductId = (ushort)pid;
            context = SynchronizationContext.Current;
            HeadsetStandIn.Register(this);
        }

        public string ID { get; set; }

        public ushort ProductId { get; set; }

        public bool isDeviceAttached
        {
            get { return attached; }
        }

        public event EventHandler usbEvent;

        public void findTargetDevice()
        {
            Refresh();
        }

        public void handleDeviceNotificationMessages(Message m)
        {
            Refresh();
        }

        public static void registerForDeviceNotifications(IntPtr hwnd)
        {
            HeadsetStandIn.RegisterWindow(hwnd);
        }

        /// <summary>
        /// Drops an input report nobody read.
        /// </summary>
        public void ResetHandles()
        {
            HeadsetStandIn.Current.DropReply();
        }

        /// <summary>
        /// False when the device is not there.
        /// </summary>
        public bool writeRawReportToDevice(byte[] report)
        {
            return HeadsetStandIn.Current.Write(vendorId, ProductId, report);
        }

        /// <summary>
        /// Reads the input report the last request produced; count is its full length, report ID
        /// byte included. False when there is none.
        /// </summary>
        public bool readRawReportFromDevice(ref byte[] buffer, ref int count)
        {
            byte[] reply = HeadsetStandIn.Current.Read(vendorId, ProductId);
            if (reply == null)
            {
                count = 0;
                return false;
            }
            if (buffer == null || buffer.Length < reply.Length)
                buffer = new byte[reply.Length];
            Array.Copy(reply, buffer, reply.Length);
            count = reply.Length;
            return true;
        }

        /// <summary>
        /// Takes the attached state from the bus; a change raises usbEvent.
        /// </summary>
        internal void Refresh()
        {
            lock (this)
            {
                bool now = HeadsetStandIn.Current.IsPresent(vendorId, ProductId);
                if (now == attached)
                    return;
                attached = now;
            }
            if (context != null)
                context.Post(state => OnUsbEvent(), null);
            else
                OnUsbEvent();
        }

        private void OnUsbEvent()
        {
            EventHandler handler = usbEvent;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
