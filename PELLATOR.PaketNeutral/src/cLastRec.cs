	/// <summary>
	/// Holds an AnsichtIdx, RegText and PrimKey triple. Clear resets them to -1, empty text and 0,
	/// and both constructors call Clear first, so the parameterless constructor yields exactly
	/// those values.
	/// </summary>
	public class cLastRec
	{
    int  mPrimKey;
    int mAnsichtIdx = -1;
	string mRegText = "";
		public cLastRec()
		{
			Clear();
		}
		
		public cLastRec(int AnsichtIdx, string RegText, int PrimKey)
		{
			Clear();
			this.AnsichtIdx = AnsichtIdx;
			this.RegText = RegText;
			this.PrimKey = PrimKey;
		}
		
	    public int AnsichtIdx
		{
			set {
				mAnsichtIdx = value;
			}
			get {
				return mAnsichtIdx;
			}
		}
		public string RegText
		{
			set {
				mRegText = value;
			}
			get {
				return mRegText;
			}
		}
		public int PrimKey
		{
			set {
				mPrimKey = value;
			}
			get {
				return mPrimKey;
			}
		}
		
		public void Clear()
		{
			mAnsichtIdx = -1;
			mRegText = "";
			mPrimKey = 0;
		}
}
