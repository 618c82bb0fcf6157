/*
 * Output EU bounds start at ±100000; SetLimitBySpan replaces them with values that CalcExp derives
 * from those bases.
 */
namespace SettingWindow
{
	public class LimitEUOutput : LimitAnalog
	{
		public readonly decimal upBase = 100000;
		public readonly decimal loBase = -100000;
		public Component.CalcExp calcExp = new Component.CalcExp();

		public LimitEUOutput()
		{
			upper = upBase;
			lower = loBase;
		}

		/// <summary>
		/// Both bounds are recomputed from upBase and loBase, never from the current upper and
		/// lower, so repeated calls do not compound.
		/// </summary>
		public virtual void SetLimitBySpan(int index)
		{
			string[] resultExp = calcExp.getExpArray(this.upBase.ToString(), 4);
			this.upper = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang(resultExp[index]));
			resultExp = calcExp.getExpArray(this.loBase.ToString(), 4);
			this.lower = decimal.Parse(Component.ControllerConcrete.ReplacePeriodToCommaByOSLang(resultExp[index]));
		}
	}
}
