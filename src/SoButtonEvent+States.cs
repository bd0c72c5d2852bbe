/*
 * Button states passed to and from native code as ints: UP 0, DOWN 1, DBCLK 2, UNKNOWN 3.
 */
namespace CYNOVIA.Inventor.Events
{
    public partial class SoButtonEvent : SoEvent
    {
        #region  [ Enum States ]

        public enum States
        {
            UNKNOWN = 3,

            DBCLK = 2,

            DOWN = 1,

            UP = 0,
        }

        #endregion [ Enum States ]
    }
}
