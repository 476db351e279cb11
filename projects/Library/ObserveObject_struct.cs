/*
 * Describes one observed value: the SVD object names for its value, unit, status, display, limits,
 * minimum, maximum and graph type, plus its display order, precision and an output-current flag.
 */
namespace DRAVEVIO.DTM500.Library
{
    public struct ObserveObject_struct
    {
        public string DisplaySVDObject;
        public string EnableObject;
        public string EnableSVDObject;
        public string GraphTypeSVDObject;
        public string HiHiLimitSVDObject;
        public string HiLimitSVDObject;
        public string LoLimitSVDObject;
        public string LoLoLimitSVDObject;
        public string MaxSVDObject;
        public string MinSVDObject;
        public short Order;
        public string StatusSVDObject;
        public string UnitSVDObject;
        public string ValueSVDObject;
        public string DisplaySVDObjectValue;
        public int Precision;
        public bool IsOutputCurrent;

    }
}
