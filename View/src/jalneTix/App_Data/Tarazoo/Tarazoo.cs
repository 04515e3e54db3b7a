/*
 * Base for scale readers. A subclass overrides RefreshPartItems to fill _CurrentPartItem, and
 * RefreshPartItemsAsync starts a loop. In that loop RefreshAsync runs one pass, raises
 * NewItemSeted, then schedules itself again through Utility.CreateDealyCallBack. MyDispose sets
 * the stop flag that ends the loop.
 */
using System;
using System.Collections.Generic;
using Controller;
using View;
namespace jalneTix.App_Data.Tarazoo
{
    public abstract class Tarazoo : IDisposable
    {
        #region Current Part Item
        protected List<PartItem> _CurrentPartItem = null;
        public List<PartItem> CurrentPartItem
        {
            get { return _CurrentPartItem; }
            set { _CurrentPartItem = value; }
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Only suppresses finalization; resources are released by MyDispose.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion


        #region Dispose
        public virtual void MyDispose()
        {
            // Stops the polling loop after the current pass.
            _isStopRefresh = true;
        }
        #endregion

        #region RefreshParts
        public virtual List<PartItem> RefreshPartItems()
        {
            // The base returns null and leaves _CurrentPartItem untouched. On an instance that
            // never set the list, RefreshAsync throws on Count, the catch ignores it, and polling
            // continues.
            return null;
        }
        #endregion

        #region RefreshPartItems With Event

        public List<PartItem> RefreshPartItemsAsync(double Interval_Second)
        {
            // A second start while polling is running is ignored; these overloads always return
            // null.
            if (_isRefereshStarted) return null;
            _isStopRefresh = false;
            // This flag is never cleared, so after MyDispose the same instance ignores later start
            // calls.
            _isRefereshStarted = true;
            // The interval is kept in milliseconds for rescheduling, so 2.5 seconds is stored as
            // 2500.
            _Interval = Interval_Second * 1000;
            Utility.CreateDealyCallBack(RefreshAsync, Interval_Second);
            return null;
        }
        public List<PartItem> RefreshPartItemsAsync(int Interval_MiliSecond)
        {
            if (_isRefereshStarted) return null;
            _isStopRefresh = false;
            _isRefereshStarted = true;
            _Interval = Interval_MiliSecond;
            Utility.CreateDealyCallBack(RefreshAsync, Interval_MiliSecond, "");
            return null;
        }

        protected double _Interval = 0;
        private bool _isStopRefresh = false;
        private bool _isRefereshStarted = false;
        public void RefreshAsync(object ob)
        {
            try
            {
                RefreshPartItems();
                // Listeners are told only when the pass produced items.
                if (_CurrentPartItem.Count > 0)
                    NewItemSeted?.Invoke(this,_CurrentPartItem);
                if (_isStopRefresh) return;
            }
            #region catch
            catch (Exception er)
            {
            }
            #endregion
            finally
            {
                // Runs after both a normal pass and a swallowed exception, so one failing pass
                // does not end the loop.
                if (!_isStopRefresh)
                    Utility.CreateDealyCallBack(RefreshAsync, (int)_Interval, "");
            }
        }
        public event NewItemAction NewItemSeted = null;
        /// <summary>
        /// Raises NewItemSeted with the current list without running a refresh; unlike RefreshAsync
        /// it fires even when the list is empty or null.
        /// </summary>
        public void NewItemSetedInvoker()
        {
            NewItemSeted?.Invoke(this,_CurrentPartItem);
        }

        #endregion

        #region Combine Enable / Disable
        public virtual bool IsAny(string scaleIp)
        {
            // IsAny and IsConnected throw unless a subclass overrides them.
            throw new NotImplementedException();
        }
        public virtual bool IsConnected(string scaleIp)
        {
            throw new NotImplementedException();
        }
        #endregion


    }
}
