// Stand-in for the DevExpress library (DevExpress.XtraGrid.Views.Base): option sets and their change notice.
using System;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum AutoFilterCondition { Default }

    [Flags]
    public enum ColumnOptions { None = 0, CanFiltered = 1 }

    public class BaseOptionChangedEventArgs : EventArgs
    {
        /// <summary>A change of the options as a whole (no one property named).</summary>
        public BaseOptionChangedEventArgs() { }
        public BaseOptionChangedEventArgs(string name, object oldValue, object newValue)
        {
            Name = name;
            OldValue = oldValue;
            NewValue = newValue;
        }
        public string Name { get; }
        public object OldValue { get; }
        public object NewValue { get; }
    }

    public delegate void BaseOptionChangedEventHandler(object sender, BaseOptionChangedEventArgs e);

    /// <summary>
    /// A set of options. OnChanged tells the Changed handlers, except between BeginUpdate and EndUpdate;
    /// the last EndUpdate tells them once that the whole set changed.
    /// </summary>
    public class BaseOptions
    {
        int lockCount;
        public event BaseOptionChangedEventHandler Changed;
        public virtual void Assign(BaseOptions options) { }
        public virtual void BeginUpdate() { lockCount++; }
        public virtual void EndUpdate()
        {
            if (--lockCount == 0) OnChanged(new BaseOptionChangedEventArgs());
        }
        protected virtual void OnChanged(BaseOptionChangedEventArgs e)
        {
            if (lockCount == 0) Changed?.Invoke(this, e);
        }
    }

    public class ViewBaseOptions : BaseOptions { }
}
