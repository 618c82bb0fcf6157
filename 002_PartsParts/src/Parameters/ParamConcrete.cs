/*
 * Keeps one setting's current key in _Param, with an optional dictionary of keys and display
 * values, and builds device command strings from it. UpdateParamKey and UpdateParamValue change
 * the key, GetParamValue and GetParamKey translate between keys and values, and
 * GetQueryCommand/GetSendCommand produce the strings. Subclasses change only how commands are
 * formatted or which value is shown.
 */
using System.Collections.Generic;
using System.Linq;

namespace Component
{
	/// <summary>
	/// 物理値を表すクラスの実装クラス
	/// </summary>
	public class ParamConcrete : Param<string>
	{
		public DevIo.IDevIo DevIo { get ; set; }

		public virtual object Object { get; set; }

		public virtual string _Param { get; set; } = "";

		public virtual Channel Channel { get; set; } = new Channel() { Ch = 0 };

		/// <summary>
		/// デバイスから読み込む場合のキー
		/// </summary>
		public virtual string QueryCommand { get; set; } = "";

		/// <summary>
		/// デバイスへ送る場合のキー
		/// </summary>
		public virtual string SendCommand { get; set; } = "";

		/// <summary>
		/// キーと値の一覧
		/// </summary>
		public virtual Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>();

		/// <summary>
		/// The passed channel replaces the default Channel, so calling with no argument leaves
		/// Channel null.
		/// </summary>
		public ParamConcrete(Channel ch = null)
		{
			this.Channel = ch;
		}
		/// <summary>
		/// Copies only Channel, Object and _Param; the dictionary and both command strings keep
		/// their defaults.
		/// </summary>
		public ParamConcrete(ParamConcrete param)
		{
			this.Channel = param.Channel;
			this.Object = param.Object;
			this._Param = param._Param;
		}

		/// <summary>
		/// 物理値を扱う際に必要なオブジェクトを設定する
		/// </summary>
		/// <param name="obj"></param>
		public virtual void SetControllerManagerObject(object obj)
		{
			this.Object = obj;
		}

		/// <summary>
		/// 現在、物理値を扱うオブジェクトを取得する
		/// </summary>
		/// <returns></returns>
		public virtual ControllerManager GetControllerManagerObject()
		{
			// A direct cast, so an Object of another type throws InvalidCastException, while a
			// null Object returns null.
			return (ControllerManager)Object;
		}

		/// <summary>
		/// 対象とするパラメータを設定する
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public virtual bool UpdateParamKey(string key)
		{
			// Returns true only when the key actually changes: an empty dictionary accepts any
			// key, otherwise the key must be present. A null key throws here.
			if (key.Length == 0)
			{
				return false;
			}
			if (this._Param == key)
			{
				return false;
			}
			if (this.ParamDictionary.Count == 0)
			{
				this._Param = key;
				return true;
			}

			if (this.ParamDictionary.ContainsKey(key))
			{
				this._Param = key;
				return true;
			}
			return false;
		}

		/// <summary>
		/// 対象とするパラメータを設定する
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public virtual bool UpdateParamValue(string value)
		{
			if (value.Length == 0)
			{
				return false;
			}
			// Reverse lookup; an unmatched value gives "", which is rejected below unless "" is
			// itself a key.
			var key = GetParamKey(value);
			if (this._Param == key)
			{
				return false;
			}

			if (this.ParamDictionary.ContainsKey(key))
			{
				this._Param = key;
				return true;
			}
			return false;
		}

		/// <summary>
		/// パラメータの値の候補を取得する
		/// </summary>
		/// <returns></returns>
		public virtual List<string> GetParamRange(Channel ch = null)
		{
			// The ch argument is ignored; order follows the dictionary's enumeration.
			return ParamDictionary.Values.ToList();
		}
                public virtual List<string> GetParamRangeKeys(Channel ch = null)		{
			return ParamDictionary.Keys.ToList();
		}

		/// <summary>
		/// パラメータのキーを渡すと、値を返す
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public virtual string GetParamValue(string str = null)
		{
			// Without a dictionary the raw key is the value; a null str falls back to the current
			// key, and an unknown key gives "".
			if (ParamDictionary.Count == 0)
			{
				return _Param;
			}
			if (ParamDictionary.ContainsKey(str ?? _Param))
			{
				return ParamDictionary[str ?? _Param];
			}
			return "";
		}

		/// <summary>
		/// パラメータの値を渡すとキーを返す
		/// </summary>
		/// <param name="str"></param>
		/// <returns></returns>
		public virtual string GetParamKey(string str)
		{
			try
			{
				// First throws when no entry matches, which the catch turns into ""; with
				// duplicate values the first entry enumerated wins.
				var target = ParamDictionary.First(x => x.Value == str);
				return target.Key;
			}
			catch
			{
				return "";
			}
		}

		/// <summary>
		/// 初期値を返す
		/// </summary>
		/// <returns></returns>
		public virtual string GetParam()
		{
			return _Param;
		}

		/// <summary>
		/// デバイスから読み込む場合のキーを返す
		/// </summary>
		/// <returns></returns>
		public virtual string GetQueryCommand()
		{
			return this.QueryCommand;
		}

		/// <summary>
		/// デバイスへ送る場合のキーを返す
		/// </summary>
		/// <returns></returns>
		public virtual string GetSendCommand()
		{
			// Plain concatenation, e.g. SendCommand "RANGE " and _Param "5" give "RANGE 5".
			return string.Format("{0}{1}", this.SendCommand, GetParam());
		}
	}

	public class ParamConcreteChannel : ParamConcrete
	{
		public override Channel Channel { get; set; } = new Channel() { Ch = 0 };

		public ParamConcreteChannel(Channel ch = null) : base()
		{
			this.Channel = ch;
		}
		public ParamConcreteChannel(ParamConcrete param) : base(param)
		{
		}

		public override string GetQueryCommand()
		{
			// QueryCommand is a format string whose {0} gets the output channel; SendCommand below
			// takes the channel as {0} and _Param as {1}.
			return string.Format(this.QueryCommand, this.Channel.GetOutputCh());
		}

		public override string GetSendCommand()
		{
			return string.Format(this.SendCommand, this.Channel.GetOutputCh(), this._Param);
		}
	}

	public class ParamConcreteTrig : ParamConcrete
	{
		public ParamConcreteTrig(Channel ch = null) : base()
		{
			this.Channel = ch;
		}

		public ParamConcreteTrig(ParamConcrete param) : base(param)
		{
		}

		public virtual int cond { get; set; } = 0;

		public override string GetQueryCommand()
		{
			return string.Format(QueryCommand, cond.ToString());
		}

		public override string GetSendCommand()
		{
			// cond fills {0} in SendCommand and _Param is appended after formatting, e.g.
			// "TRIG{0}:" with cond 2 and "ON" gives "TRIG2:ON".
			return string.Format(SendCommand, cond.ToString()) + _Param;
		}

	}

	public class ParamLabel : ParamConcrete
	{
		public ParamLabel(Channel ch = null) : base(ch)
		{
		}

		public override string GetParamValue(string str = null)
		{
			// Shows the channel's name instead of any dictionary value, or "" when no channel is
			// set.
			return Channel == null ? "" : this.Channel.Name;
		}
	}

	public class ParamText : ParamConcrete
	{
		public ParamText(Channel ch = null) : base(ch)
		{
		}

	}
}
