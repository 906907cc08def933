/*
 * Plain holder for five coil and electrode float readings, with no logic.
 */
namespace JALTELIO
{
    public class DiagnosticsMeasurements
    {
        public float Coil_v;
        public float ElectrodePos_v;
        public float ElectrodeNeg_v;
        public float ElectrodePosRaw_v;
        public float ElectrodeNegRaw_v;
    }
}
