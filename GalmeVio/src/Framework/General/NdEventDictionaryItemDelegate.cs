/*
 * Callback signature that receives one key and its value, with both types set by the caller.
 */
namespace Framework.General
{
    public delegate void NdEventDictionaryItemDelegate<K, V>(K pKey, V pValue);
}
