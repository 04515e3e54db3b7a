/*
 * Tracks an entity state for each item of a list, so a caller can mark items as added or deleted
 * without removing them and later read back which ones changed. ListOf_T and States are parallel
 * lists: States[i] is the state of ListOf_T[i], and each method that appends adds to both together
 * to keep them the same length. Items are looked up by IndexOf, so when there are duplicates only
 * the first match is seen.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace System
{
    using static Controller.Enums;

    public class MyListWithState<T>
    {
        public MyListWithState()
        {
            ListOf_T = new MyList<T>();
            States = new MyList<EntityState>();
        }

        public MyListWithState(IList<T> List)
        {
            ListOf_T = new MyList<T>();
            States = new MyList<EntityState>();
            InitiateDetachedList(List);
        }


        public MyList<T> ListOf_T { get; private set; }
        public MyList<EntityState> States { get; private set; }

        /// <summary>
        /// Loaded items start as Detached; calling InitiateAtachedList afterwards marks those
        /// already stored as Unchanged and skips any item not in the list.
        /// </summary>
        public void InitiateDetachedList(IList<T> List)
        {
            ListOf_T.SetList(List);
            for (int i = 0; i < List.Count; i++)
                States.Add(EntityState.Detached);
        }

        public void InitiateAtachedList(IList<T> List)
        {
            foreach (var item in List)
            {
                int index = ListOf_T.IndexOf(item);
                if (index == -1) continue;
                else
                    States[index] = EntityState.Unchanged;
            }
        }

        public List<T> GetAtachedList()
        {
            return ListOf_T.Where(p => (this[p] == EntityState.Added || this[p] == EntityState.Unchanged)).ToList();
        }

        public List<T> GetUnAtachedList()
        {
            return ListOf_T.Where(p => (this[p] == EntityState.Deleted || this[p] == EntityState.Detached)).ToList();
        }

        public List<T> GetAddedList()
        {
            return ListOf_T.Where(p => this[p] == EntityState.Added).ToList();
        }

        public List<T> GetDeletedList()
        {
            return ListOf_T.Where(p => this[p] == EntityState.Deleted).ToList();
        }

        /// <summary>
        /// Turns each Added item into Unchanged, so those items stay in GetAtachedList but leave
        /// GetAddedList.
        /// </summary>
        public void ConvertAddedToAtached()
        {
            ListOf_T.Where(p => this[p] == EntityState.Added).ToList().ForEach(p => this[p] = EntityState.Unchanged);
        }

        public void ConvertDeletedToDetached()
        {
            ListOf_T.Where(p => this[p] == EntityState.Deleted).ToList().ForEach(p => this[p] = EntityState.Detached);
        }



        #region Events  GetSet  Controler

        /// <summary>
        /// An item not in the list gives IndexOf -1, which makes the States access throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public EntityState this[T t]
        {
            get { return States[ListOf_T.IndexOf(t)]; }
            private set { States[ListOf_T.IndexOf(t)] = value; }
        }


        /// <summary>
        /// A known item moves from Detached to Added or from Deleted back to Unchanged, and other
        /// states are kept; an unknown item is appended with state Added. For example, an Unchanged
        /// item that is removed and then added again ends as Unchanged.
        /// </summary>
        public virtual void AddItem(T item)
        {
            if (ListOf_T.Any(p => p.Equals(item)))
            {
                int index = ListOf_T.IndexOf(item);
                if (index == -1) return;

                switch (States[index])
                {
                    case EntityState.Detached:
                        States[index] = EntityState.Added;
                        break;
                    case EntityState.Unchanged:
                        break;
                    case EntityState.Added:
                        break;
                    case EntityState.Deleted:
                        States[index] = EntityState.Unchanged;
                        break;
                    case EntityState.Modified:
                        break;
                }
            }
            else
            {
                ListOf_T.Add(item);
                States.Add(EntityState.Added);
            }
        }

        /// <summary>
        /// Nothing is ever taken out of ListOf_T: Unchanged becomes Deleted, Added becomes
        /// Detached, and unknown items are ignored.
        /// </summary>
        public virtual void RemoveItem(T item)
        {
            int index = ListOf_T.IndexOf(item);
            if (index == -1) return;

            switch (States[index])
            {
                case EntityState.Detached:
                    break;
                case EntityState.Unchanged:
                    States[index] = EntityState.Deleted;
                    break;
                case EntityState.Added:
                    States[index] = EntityState.Detached;
                    break;
                case EntityState.Deleted:
                    break;
                case EntityState.Modified:
                    break;
            }
        }
        #endregion

    }
}
