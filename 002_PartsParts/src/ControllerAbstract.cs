/*
 * Declares the contract every control controller implements: reading, reloading and disabling on
 * behalf of a requester of type Type, moving values between the control and its parameter, and
 * sending or reading device commands. It also acts as an observer. OnNext, OnError and OnCompleted
 * do nothing unless overridden, and observers is a public list of IObserverEx subscribers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using _DevIoManager;

namespace Component
{
    using static Component.ControllerConcrete;

    public abstract class ControllerAbstract<Type> : Controller, IObserverEx<Type>
    {
        public List<IObserverEx<Type>> observers = new List<IObserverEx<Type>>();

        public abstract bool Init();
        public abstract void SetDevIoManager(DevIoManagerSync c);

        public abstract bool RequestRead(Type value, Action<string, Result> func = null);
        public abstract bool RequestReadCount(Type value, Action<int> count, Action<string, Result> func = null);
        public abstract bool RequestReload(Type value);
        public abstract bool RequestDisable(Type value);
        public abstract void SetParam(string str, Result result = null);
        public abstract void UpdateParam();
        public abstract bool SendCommand(Action<string, Result> func = null);
        public abstract bool ReadCommand(Action<string, Result> func = null);
        public abstract bool SendCommandSendOnly();
        public abstract bool EventChange(string code, Channel ch = null, string str = "");

        public abstract IDisposable Subscribe(IObserverEx<Type> observer);
        public abstract bool Read(Type value, Action<string, Result> func = null);
        public abstract void Disable(Type value);
        public abstract void Reload(Type value);

        public virtual void OnNext(Type value)
        { }

        public virtual void OnError(Exception error)
        {
        }

        public virtual void OnCompleted()
        {
        }

        /// <summary>
        /// Returns null and registers nothing; subscription goes through the abstract IObserverEx
        /// overload.
        /// </summary>
        public IDisposable Subscribe(IObserver<Type> observer)
        {
            return null;
        }
    }
}
