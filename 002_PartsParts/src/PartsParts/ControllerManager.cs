/*
 * Coordinates controllers: a static dictionary holds one manager per section key, and each manager
 * keeps shared settings plus a list of controller entries tagged with key, channel and page.
 * Builder creates managers; BuildFirst registers "TOP", and Build(key) copies five of TOP's
 * settings, so TOP must exist first. Init runs a factory, gives every controller this manager and
 * the DevIoManager, sets up subscriptions and runs each ReadCommand. Only if all reads succeed
 * does it run Init and DisableRecord. The page overloads limit reads and init to one page and mark
 * it in IsRead.
 */
using _DevIoManager;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Component
{
    /// <summary>
    /// コントローラを統括するクラス
    /// </summary>
    public class ControllerManager
    {
        /// <summary>
        /// Dicでコントローラーマネージャを管理
        /// </summary>
        public static Dictionary<string, ControllerManager> ControllerManagerList = new Dictionary<string, ControllerManager>();
        /// <summary>
        /// コントローラを格納しているコレクション
        /// </summary>
        public List<ControllerElement> ControllerList { get; set; } = new List<ControllerElement>();

        /// <summary>
        /// 親ウィンドウをアクティブにする処理
        /// </summary>
        public Action func { get; set; }
        /// <summary>
        /// 特定条件時に使用できるウィンドウを開く処理
        /// </summary>
        public Func<object> funcConnectWindow { get; set; }

        /// <summary>
        /// Handed to every controller by SetDevIoManager in Init, InitReadOnly and Set; Build(key)
        /// replaces the builder's value with TOP's.
        /// </summary>
        public DevIoManagerSync DevIoManager;

        /// <summary>マネージャを取得する</summary>
        public static ControllerManager GetControllerManager(string key)
        {
            // Returns null for an unknown key instead of throwing as the indexer would; a null key
            // makes ContainsKey throw ArgumentNullException.
            if(ControllerManagerList.ContainsKey(key)) return ControllerManagerList[key];
            return null;
        }

        #region "public property" 各コントローラで共有するパラメーター

        /// <summary>DicのKEYとして使用するセクションを識別するキー</summary>
        public string Key { get; set; }

        /// <summary>ロガーの名称</summary>
        public string Logger { get; set; }

        /// <summary>チャネル番号 0開始</summary>
        public int Ch { get; set; }

        /// <summary>モード</summary>
        public string Mode { get; set; }

        /// <summary>本体接続状態</summary>
        public Stat Stat { get; set; }

        /// <summary>フォーム</summary>
        public virtual object View { get; set; }

        /// <summary>各コントローラに共通する内容を設定するクラス</summary>
        public virtual ControllerFactory Factory { get; set; }

        /// <summary>小数点以下桁数</summary>
        public string Decimal { get; set; }

        /// <summary>初期化イベントを終了済みのページ</summary>
        public bool[] IsRead { get; set; } = new bool[3];

        #endregion

        #region "private"

        /// <summary>
        /// Private, so managers come only from Builder. IsRead keeps its three-element default, so
        /// page numbers used with it must be 0 to 2.
        /// </summary>
        private ControllerManager(Builder builder)
        {
            this.Key = builder._key;
            this.Logger = builder._logger;
            this.Ch = builder._ch;
            this.Mode = builder._mode;
            this.Stat = builder._stat;
            this.View = builder._view;
            this.DevIoManager = builder._devIoManager;
            this.Factory = builder._factory;
            this.Decimal = builder._decimal;
        }

        #endregion


        #region "Collection system method"

        /// <summary>コントローラを登録する</summary>
        public void AddController(string code, Channel ch, object control)
        {
            // This overload leaves page at 0, so these entries count as page 0 in the
            // page-filtered methods.
            ControllerList.Add(new ControllerElement() { key = code, ch = ch, controller = control });
        }

        /// <summary>コントローラを登録する</summary>
        public void AddController(int page, string code, Channel ch, object control)
        {
            ControllerList.Add(new ControllerElement() { page = page, key = code, ch = ch, controller = control });
        }

        /// <summary>コントローラを取得する</summary>
        public ControllerConcrete GetController(string code, Channel ch = null)
        {
            // Without a channel, the first entry with this code wins; with one, channels match by
            // Name text, so entries with this code need a non-null ch. Example: code "A" added for
            // CH1 and then for CH2 gives the CH1 controller for GetController("A") and the CH2 one
            // for GetController("A", new Channel("CH2")).
            var codecol = ControllerList.Where(x => x.key == code);
            if (ch == null)
            {
                if (!codecol.Any()) return null;
                return (ControllerConcrete)codecol.First().controller;
            }
            else
            {
                var codechcol = codecol.Where(x => x.ch.Name == ch.Name);
                if (!codechcol.Any()) return null;
                return (ControllerConcrete)codechcol.First().controller;
            }
        }
        /// <summary>コントローラのイベント検査</summary>
        public bool? EventChange(string code, Channel ch = null, string str = "")
        {
            // Null means no controller matched; false means the controller's EventChange returned
            // false.
            return ((ControllerConcrete)GetController(code, ch))?.EventChange(code, ch, str);
        }
        /// <summary>コントローラのフォーカスイン処理</summary>
        public void ForcusEnter(string code, Channel ch = null)
        {
            ((ControllerConcrete)GetController(code, ch))?.ForcusEnter();
        }

        /// <summary>コントローラのフォーカスアウト処理</summary>
        public void ForcusLeave(string code, Channel ch = null)
        {
            ((ControllerConcrete)GetController(code, ch))?.ForcusLeave();
        }


        #endregion


        /// <summary>コントローラを初期化する</summary>
        public bool Init(Type type)
        {
            ControllerFactory.Instance(type).SetKey(Key).SetView(View).Build();
            // Each wiring pass covers the whole list before the next starts. So when any
            // controller's Subscribes runs, every controller already has this manager and the
            // DevIoManager.
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetControllerManager(this));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetDevIoManager(DevIoManager));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Subscribes(ControllerList));

            // The first ReadCommand returning false ends the method with false. Init and
            // DisableRecord then run for no controller, including those whose read passed.
            foreach (var cm in ControllerList)
                if (!((ControllerConcrete)cm.controller).ReadCommand()) return false;
            // Init's return values are ignored here, unlike in InitCtrl.
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Init());
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).DisableRecord());
            return true;
        }

        /// <summary>コントローラを初期化する</summary>
        public bool InitReadOnly(Type type)
        {
            // Same steps as Init(Type) up to the reads; Init and DisableRecord are not run.
            ControllerFactory.Instance(type).SetKey(Key).SetView(View).Build();
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetControllerManager(this));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetDevIoManager(DevIoManager));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Subscribes(ControllerList));

            foreach (var cm in ControllerList)
                if (!((ControllerConcrete)cm.controller).ReadCommand()) return false;
            return true;
        }

        /// <summary>コントローラを初期化する</summary>
        public bool InitOnly(Type type)
        {
            // Runs only the last two steps of Init(Type) for every controller. No factory, wiring
            // or reads happen here, and it always returns true.
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Init());
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).DisableRecord());
            return true;
        }

        /// <summary>コントローラを初期化する</summary>
        public bool Init(Type type,int page)
        {
            // Factory and wiring cover all controllers, while reads, Init and DisableRecord cover
            // only entries on the given page.
            ControllerFactory.Instance(type).SetKey(Key).SetView(View).Build();
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetControllerManager(this));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetDevIoManager(DevIoManager));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Subscribes(ControllerList));

            foreach (var cm in ControllerList.Where(x => x.page == page).ToList())
                if (!((ControllerConcrete)cm.controller).ReadCommand()) return false;
            ControllerList.Where(x => x.page == page).ToList().ForEach(x => ((ControllerConcrete)x.controller).Init());
            ControllerList.Where(x => x.page == page).ToList().ForEach(x => ((ControllerConcrete)x.controller).DisableRecord());
            // Set only after every read on the page succeeded. A page outside 0 to 2 throws
            // IndexOutOfRangeException here, after the other steps have already run.
            IsRead[page] = true;
            return true;
        }

        /// <summary>コントローラを初期化する</summary>
        public bool InitReadOnly(Type type,int page)
        {
            // Reads only, with no factory or wiring, and IsRead is not updated.
            foreach (var cm in ControllerList.Where(x => x.page == page).ToList())
                if (!((ControllerConcrete)cm.controller).ReadCommand()) return false;

            return true;
        }

        /// <summary>コントローラを初期化する</summary>
        public bool InitOnly(Type type,int page)
        {
            // Marks the page as read even though no ReadCommand runs here.
            ControllerList.Where(x => x.page == page).ToList().ForEach(x => ((ControllerConcrete)x.controller).Init());
            ControllerList.Where(x => x.page == page).ToList().ForEach(x => ((ControllerConcrete)x.controller).DisableRecord());
            IsRead[page] = true;
            return true;
        }


        /// <summary>コントローラを登録する</summary>
        public void Set(Type type)
        {
            // Unlike Set(Type, int) and Init, this does not call Subscribes.
            ControllerFactory.Instance(type).SetKey(Key).SetView(View).Build();
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetControllerManager(this));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetDevIoManager(DevIoManager));
        }

        /// <summary>コントローラを登録する</summary>
        public void Set(Type type, int page)
        {
            // Same as Set(Type) plus Subscribes over every controller, whatever page it is on.
            ControllerFactory.Instance(type).SetKey(Key).SetView(View).Build();
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetControllerManager(this));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).SetDevIoManager(DevIoManager));
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Subscribes(ControllerList));
        }


        /// <summary>初期化コマンドを実行する</summary>
        public bool Read(ref int count, Action<int> func = null) 
        { 
            // count is incremented and func is called before each read, so progress carries across
            // calls. Starting at 0 with three controllers, a failure on the third leaves count at
            // 3 and returns false.
            foreach (var cm in ControllerList)
            {
                count++;
                func?.Invoke(count);
                var retval = ((ControllerConcrete)cm.controller).ReadCommand();
                if (!retval) return retval;
            }
            return true;
        }

        /// <summary>初期化コマンドを実行する</summary>
        public bool ReadInitPage(int page,ref int count, Action<int> func = null)
        {
            // Every entry advances count and triggers func, even entries on other pages. With 5
            // controllers of which 2 are on the page, count grows by 5 on success.
            foreach (var cm in ControllerList)
            {
                count++;
                func?.Invoke(count);
                if (cm.page != page) continue;
                var retval = ((ControllerConcrete)cm.controller).ReadCommand();
                if (!retval) return retval;
            }
            // Reached only if every read on the page succeeded; page must be 0 to 2.
            IsRead[page] = true;
            return true;
        }


        /// <summary>コントローラを初期化する</summary>
        public bool InitCtrl()
        {
            // DisableRecord runs even for a controller whose Init returned false; the loop then
            // stops and later controllers are left untouched.
            foreach (var cm in ControllerList)
            {
                var retval = ((ControllerConcrete)cm.controller).Init();
                ((ControllerConcrete)cm.controller).DisableRecord();
                if (!retval) return false;
            }
            return true;
        }
        /// <summary>コントローラを初期化する</summary>
        public bool InitCtrl(int page)
        {
            foreach (var cm in ControllerList)
            {
                if (cm.page != page) continue;
                var retval = ((ControllerConcrete)cm.controller).Init();
                ((ControllerConcrete)cm.controller).DisableRecord();
                if (!retval) return false;
            }
            return true;
        }

        /// <summary>コントローラの購読を設定する</summary>
        public void SetSubscribes()
        {
            // Repeats only the subscription step, passing the whole list to each controller.
            ControllerList.ForEach(x => ((ControllerConcrete)x.controller).Subscribes(ControllerList));
        }

        /// <summary>エラー有無を取得する</summary>
        public bool GetIsOccerdError() 
        { 
            // True as soon as any controller has isError set; an empty list gives false.
            foreach (var cm in ControllerList)
            {
                if (((ControllerConcrete)cm.controller).isError)
                    return true;
            }
            return false;
        }



        /// <summary>
        /// Fields are internal so the private ControllerManager constructor can copy them; every
        /// setter returns the builder for chaining.
        /// </summary>
        public class Builder
        {
            internal string _key;
            internal string _logger;
            internal int _ch;
            internal string _mode;
            internal Stat _stat;
            internal object _view;
            internal DevIoManagerSync _devIoManager;
            internal ControllerFactory _factory;
            internal string _decimal;

            public Builder SetLogger(string logger)
            {
                this._logger = logger;
                return this;
            }

            public Builder SetChannel(int ch)
            {
                this._ch = ch;
                return this;
            }

            public Builder SetMode(string mode)
            {
                this._mode = mode;
                return this;
            }

            public Builder Setstat(Stat stat)
            {
                this._stat = stat;
                return this;
            }

            public Builder SetView(object view)
            {
                this._view = view;
                return this;
            }

            public Builder SetDevIoManager(DevIoManagerSync devIoManager)
            {
                this._devIoManager = devIoManager;
                return this;
            }

            public Builder SetControllerFactory(ControllerFactory factory)
            {
                this._factory = factory;
                return this;
            }
            public Builder SetDecimalPoint(string decimalPoint)
            {
                this._decimal = decimalPoint;
                return this;
            }

            /// <summary>
            /// Each access creates a new Builder, so chain all setters on one instance.
            /// </summary>
            public static Builder Instance => new Builder();


            public ControllerManager BuildFirst()
            {
                // Any key set earlier is replaced with "TOP", the key that Build(key) reads from.
                _key = "TOP";

                // 辞書からマネージャー情報を解放
                ControllerManagerList.Remove(_key);

                // The old entry under this key was removed first, so the Add below cannot hit a
                // duplicate key, and a rebuild replaces the previous manager.
                var cm = new ControllerManager(this);
                // 辞書にマネージャー情報を登録
                ControllerManagerList.Add(_key, cm);
                return cm;
            }
            public ControllerManager Build(string key)
            {
                _key = key;

                // 辞書からマネージャー情報を解放
                ControllerManagerList.Remove(key);

                // メインの情報を取得
                var cm = new ControllerManager(this);
                // Requires BuildFirst to have run: with no "TOP" entry this is null and the next
                // line throws NullReferenceException. Build("TOP") removes TOP above and so fails
                // the same way. Logger, Ch, Mode, Stat and DevIoManager from this builder are
                // overwritten by TOP's values, while View, Factory and Decimal keep the builder's
                // values.
                var cmtop = ControllerManager.GetControllerManager("TOP");
                cm.Logger = cmtop.Logger;
                cm.Ch = cmtop.Ch;
                cm.Mode = cmtop.Mode;
                cm.Stat = cmtop.Stat;
                cm.DevIoManager = cmtop.DevIoManager;

                // 辞書にマネージャー情報を登録
                ControllerManagerList.Add(key, cm);
                return cm;
            }
        }
    }
}
