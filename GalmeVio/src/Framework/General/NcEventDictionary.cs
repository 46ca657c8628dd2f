/*
 * Wraps a Dictionary so that adding, removing and assigning through the indexer raise events
 * carrying the key and value, while lookups and enumeration go straight to the inner dictionary.
 * Add and Remove raise their events only after the dictionary has changed. Clear runs through
 * Remove, so listeners see one removal event per entry.
 */
using System.Collections;
using System.Collections.Generic;

namespace Framework.General
{
  public class NcEventDictionary<K, V> : IEnumerable<KeyValuePair<K, V>>
  {
    Dictionary<K, V> mDictionary = new Dictionary<K, V>();
    public event NdEventDictionaryItemDelegate<K, V> ItemAddedEvent;
    public event NdEventDictionaryItemDelegate<K, V> ItemRemovedEvent;
    public event NdEventDictionaryItemDelegate<K, V> ItemValueChangedEvent;

    public Dictionary<K,V>.KeyCollection Keys { get { return mDictionary.Keys; } }
    public Dictionary<K, V>.ValueCollection Values { get { return mDictionary.Values; } }
    public int Count { get { return mDictionary.Count; } }

    public void Add(K pKey, V pValue)
    {
      if (mDictionary == null) return;

      // A key already present is ignored: the stored value stays and no event is raised.
      if (!mDictionary.ContainsKey(pKey))
      {
        mDictionary.Add(pKey, pValue);
        OnItemAdded(pKey, pValue);
      }
    }

    public void Remove(K pKey)
    {
      if (mDictionary == null) return;
      if (!mDictionary.ContainsKey(pKey)) return;

      // The value is read before removal so the removed event can still hand it to listeners.
      V lValue = mDictionary[pKey];
      mDictionary.Remove(pKey);

      OnItemRemoved(pKey, lValue);
    }

    public void Clear()
    {
      // The keys are copied first because Remove changes the dictionary, which would break
      // enumeration over Keys directly.
      List<K> lKeys = new List<K>(mDictionary.Keys);
      foreach (K lKey in lKeys)
      {
        Remove(lKey);
      }
    }

    public bool ContainsKey(K pKey)
    {
      return mDictionary.ContainsKey(pKey);
    }

    public bool ContainsValue(V pValue)
    {
      return mDictionary.ContainsValue(pValue);
    }

    public V this[K pKey]
    {
      get
      {
        return mDictionary[pKey];
      }
      set
      {
        // Assigning to an absent key adds it but raises only ItemValueChangedEvent, not
        // ItemAddedEvent.
        mDictionary[pKey] = value;
        if (ItemValueChangedEvent != null)
        {
          ItemValueChangedEvent(pKey, value);
        }
      }
    }
    public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
    {
      return mDictionary.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    private void OnItemAdded(K pKey, V pValue)
    {
      if (pKey == null) return;
      if (ItemAddedEvent != null)
      {
        ItemAddedEvent(pKey, pValue);
      }
    }

    private void OnItemRemoved(K pKey, V pValue)
    {
      if (pKey == null) return;
      if (ItemRemovedEvent != null)
      {
        ItemRemovedEvent(pKey, pValue);
      }
    }
  }


}
