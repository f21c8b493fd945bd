/*
 * Process-wide static state for the machine being registered, shared by every caller without
 * locking. Setting SoftwareVersionGA loads the protocol table for the current GasType, so GasType
 * must be assigned first. Init resets the machine fields and sets InitGA to true.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace MacRegister
{
    public static class ThisMacView
    {
        public enum MacViewType
        {
            GHA = 1,
            PHGA = 2,
            ACTA = 3,
        }

        private static DataTable m_MacViewDataLine = null;
        /// <summary>
        /// -1 means no gas type has been chosen; Init restores it.
        /// </summary>
        private static int m_GasType = -1;
        private static string m_SoftwareVersionGA = string.Empty;
        private static string m_SerialNr = null;
        private static int m_LogPerc = 0;
        private static int m_nMode = 0;
        private static bool m_saveRecordNow = false;

        public static DataTable MacViewDataLine
        {
            get { return m_MacViewDataLine; }
            set { m_MacViewDataLine = value; }
        }

        public static bool SaveRecordNow
        {
            get { return m_saveRecordNow; }
            set { m_saveRecordNow = value; }
        }

        public static int nMode
        {
            get { return m_nMode; }
            set { m_nMode = value; }
        }

        public static int GasType
        {
            get { return m_GasType; }
            set { m_GasType = value; }
        }

        public static string SoftwareVersionGA
        {
            get { return m_SoftwareVersionGA; }
            set 
            {
                m_SoftwareVersionGA = value;
                // Reads GasType as it stands now; a later GasType change does not reload the table
                // until SoftwareVersionGA is set again.
                MacViewDataLine = new MacRegisterProtocol().GetProtocol(GasType, SoftwareVersionGA);
            }
        }

        public static string SerialNr
        {
            get { return m_SerialNr; }
            set { m_SerialNr = value; }
        }

        public static int LogPerc
        {
            get { return m_LogPerc; }
            set { m_LogPerc = value; }
        }

        /// <summary>
        /// Null until Init runs.
        /// </summary>
        public static List<SensorConfigModel> SensorConfigList { get; set; }

        public static MacViewType Type { get; set; }

        public static bool InitGA { get; set; }

        /// <summary>
        /// Leaves nMode, SaveRecordNow and Type untouched, and swaps in a new empty
        /// SensorConfigList, so references to the old list no longer track current state.
        /// </summary>
        public static void Init()
        {
            m_GasType = -1;
            m_SoftwareVersionGA = string.Empty;
            m_MacViewDataLine = null;
            m_SerialNr = null;
            m_LogPerc = 0;
            InitGA = true;
            SensorConfigList = new List<SensorConfigModel>();
        }
    }
}
