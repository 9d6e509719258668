using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    public class BossDateTimePicker : DateTimePicker
    {
        public BossDateTimePicker() : base()
        {
        }

        /// <summary>
        /// Judges only by the length of the displayed text; any text of five or more characters
        /// counts as a valid date.
        /// </summary>
        public bool ValueIsEffect()
        {
            if (this.Text.Length < 5)
            { 
                return false;
            }
            return true;
        }
    }
}
