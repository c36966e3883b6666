/*
 * Pairs two integer fields, and the constructor sets both to zero.
 */
namespace Honeywell.Zenvefen.PKPlus.GUI {
    public class InputOutputTypes {
        public int iDeviceIOType;
        public int iDeviceTypeId;

        public InputOutputTypes() {
            iDeviceIOType = 0;
            iDeviceTypeId = 0;
        }
    }
}
