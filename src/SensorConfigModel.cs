/*
 * Plain data record for one sensor on a machine: its identity, name, concentration text, integer
 * range bounds, sensor kind and the configuration it belongs to.
 */
using System;

namespace MacRegister
{
    public class SensorConfigModel
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public string Concentration { get; set; }

        public int RangeMin { get; set; }
        public int RangeMax { get; set; }
        public SensorType Type { get; set; }

        public string ConfigId { get; set; }

        /// <summary>
        /// Numbering starts at 1, so an unset Type (value 0) matches no member.
        /// </summary>
        public enum SensorType
        {
            C2H4 = 1,
            CO2 = 2,
            O2 = 3,
            NO = 4,
            NO2 = 5,
            NOx = 6,
        }
    }
}
