// A stand-in for the maker's numeric up-down control, of which MainForm3 only declares a field.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	public class ExNumericUpDown : NumericUpDown
	{
	}
}
