/*
 * A List<T> that raises a before event and an after event when items go through AddItem or
 * RemoveItem, and raises the editing events when EditingItem and EditedItem are called. Handlers
 * receive the list as sender and a MyListEventArgs that holds the item as object. The inherited
 * Add and Remove, the constructors and SetList raise none of these events.
 */
using System.Collections.Generic;

namespace System
{
    public class MyList<T> : System.Collections.Generic.List<T>
    {
        public event ItemEvents ItemAdding = null;
        public event ItemEvents ItemAdded = null;

        public event ItemEvents ItemRemoving = null;
        public event ItemEvents ItemRemoved = null;

        public event ItemEvents ItemEditing = null;
        public event ItemEvents ItemEdited = null;


        #region Events  GetSet  Controler

        public virtual void AddItem(T item)
        {
            if (ItemAdding != null)
                ItemAdding(this, new MyListEventArgs() { item = item });

            base.Add(item);

            if (ItemAdded != null)
                ItemAdded(this, new MyListEventArgs() { item = item });
        }

        /// <summary>
        /// Both removal events fire even when the item is absent and base.Remove changes nothing.
        /// </summary>
        public virtual void RemoveItem(T item)
        {
            if (ItemRemoving != null)
                ItemRemoving(this, new MyListEventArgs() { item = item });

            base.Remove(item);

            if (ItemRemoved != null)
                ItemRemoved(this, new MyListEventArgs() { item = item });
        }

        /// <summary>
        /// Editing only raises events; the caller changes the item between EditingItem and
        /// EditedItem.
        /// </summary>
        public virtual void EditingItem(T item)
        {
            if (ItemEditing != null)
                ItemEditing(this, new MyListEventArgs() { item = item });
        }

        public virtual void EditedItem(T item)
        {
            if (ItemEdited != null)
                ItemEdited(this, new MyListEventArgs() { item = item });
        }
        #endregion


        #region constructor

        public MyList()
        {

        }

        public MyList(IList<T> list)
        {
            foreach (var item in list)
            {
                T entity = (T)item;
                base.Add(entity);
            }
        }

        /// <summary>
        /// Each element is cast to T, so an element of another type throws InvalidCastException.
        /// </summary>
        public MyList(IList<object> list)
        {
            foreach (var item in list)
            {
                base.Add((T)item);
            }
        }

        #endregion

        #region SetList

        /// <summary>
        /// Appends to the existing contents without clearing them.
        /// </summary>
        public void SetList(IList<T> list)
        {
            foreach (var item in list)
            {
                T entity = (T)item;
                base.Add(entity);
            }
        }

        #endregion


        #region Control
        /// <summary>
        /// Reports only whether ItemAdded has a subscriber; the other events are not checked.
        /// </summary>
        public bool isSetItemAddedEvent()
        {
            if (ItemAdded != null)
                return true;
            else
                return false;
        }
        #endregion
    }






    public class MyListEventArgs
    {
        public object item { get; set; }
    }
}
