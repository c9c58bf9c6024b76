/*
 * Holds which of three link states a headset is in (none, bootloader, headset), guarding every
 * read and write of the single field with one lock object so an instance can be shared across
 * threads. The Is* queries and Set* helpers all go through the State property, so each takes the
 * lock once.
 */
using System;

namespace GALSARIA
{
    public class ConnectionState
    {
        private HeadsetConnectionState m_State;
        private Object m_syncObject = new Object();
        /// <summary>
        /// Hidden so every instance starts from a state the caller names.
        /// </summary>
        private ConnectionState() { }

        public enum HeadsetConnectionState { no_connection, bootloader, headset }

        public ConnectionState(HeadsetConnectionState state)
        {
            State = state;
        }

        public HeadsetConnectionState State
        {
            get
            {
                lock (m_syncObject)
                {
                    return m_State;
                }
            }
            set
            {
                lock (m_syncObject)
                {
                    m_State = value;
                }
            }
        }

        public bool IsConnected
        {
            get
            {
                // Bootloader counts as connected; only no_connection yields false. Combining two
                // of these queries means two separate locked reads, and the state may change
                // between them.
                return State != HeadsetConnectionState.no_connection;
            }
        }

        public bool IsHeadset
        {
            get
            {
                return State == HeadsetConnectionState.headset;
            }
        }

        public bool IsBootloader
        {
            get
            {
                return State == HeadsetConnectionState.bootloader;
            }
        }

        public void SetHeadset()
        {
            State = HeadsetConnectionState.headset;
        }

        public void SetBootloader()
        {
            State = HeadsetConnectionState.bootloader;
        }

        public void SetUnConnected()
        {
            State = HeadsetConnectionState.no_connection;
        }
    }
}
