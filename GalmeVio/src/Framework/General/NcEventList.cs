/*
 * Keeps a list of distinct items and raises events when items are added, removed or replaced by
 * index. Add and Remove change the list first and then notify. Clear removes items one at a time,
 * so each item raises its own removed event.
 */
using System;
using System.Collections;
using System.Linq;
using System.Collections.Generic;

namespace Framework.General
{
  public class NcEventList<T> : NiEventList<T>
  {
    List<T> mList = new List<T>();
    public event NdEventListItemDelegate<T> ItemAddedEvent;
    public event NdEventListItemDelegate<T> ItemRemovedEvent;
    public event NdEventListItemDelegate<T> ItemChangedEvent;

    public void Add(T pItem)
    {
      // A duplicate, judged by the item's default equality, is skipped and no event is raised.
      if (!mList.Contains(pItem))
      {
        mList.Add(pItem);
        OnItemAdded(pItem);
      }
    }

    public void Remove(T pItem)
    {
      if (mList.Contains(pItem))
      {
        mList.Remove(pItem);
        OnItemRemoved(pItem);
      }
    }

    public void Clear()
    {
      // The list is copied first because Remove changes mList, which would break a direct foreach
      // over it.
      List<T> lList = mList.ToList();
      foreach (T lItem in lList)
      {
        Remove(lItem);
      }
    }

    public int Count { get { return mList.Count; } }

    public bool Contains(T pItem)
    {
      return mList.Contains(pItem);
    }

    public T this[int pIndex]
    {
      get
      {
        return mList[pIndex];
      }
      set
      {
        // The setter does not check for duplicates and passes listeners only the new item, not its
        // index or the replaced item.
        mList[pIndex] = value;
        if (ItemChangedEvent != null)
        {
          ItemChangedEvent(value);
        }
      }
    }

    public T[] ToArray()
    { 
      return mList.ToArray();
    }
    public IEnumerator<T> GetEnumerator()
    { 
      return mList.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    { 
      return mList.GetEnumerator();
    }

    private void OnItemAdded(T pItem)
    {
      // A null item is still stored, but no added event is raised for it.
      if (pItem == null) return;
      if (ItemAddedEvent != null)
      {
        ItemAddedEvent(pItem);
      }
    }

    private void OnItemRemoved(T pItem)
    {
      if (pItem == null) return;
      if (ItemRemovedEvent != null)
      {
        ItemRemovedEvent(pItem);
      }
    }
  }

}
