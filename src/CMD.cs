/*
 * Holds named integer command codes as compile-time constants; the struct itself carries no
 * instance data.
 */
namespace Seg7ClockControler
{
    public struct CMD
    {
        public const int SET_DATE = 0x17;
        public const int SET_HOURMODE = 0x21;
        public const int SET_CON_EFF = 0x32;
        public const int GET_VALUE = 0x40;
        public const int BUF_CLEAR = 0x00;
    }
}
