using Component;
using System.Windows.Forms;

namespace SettingWindow
{
	//2020/11/18 カスタマイズ ここから↓

	/// <summary>
	/// Amp/Pulse/Rpm.
	/// </summary>
	public class LimitAmpPulseRpm : Limit
	{
		/// <summary>
		/// Amp/Pulse/Rpm.
		/// </summary>
		public LimitAmpPulseRpm()
		{
			// Sets the Limit base bounds for this item: upper 10000, lower 1.
			upper = 10000;

			lower = 1;
		}
	}
	//2020/11/18 カスタマイズ ここまで↑
}
