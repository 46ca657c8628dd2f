/*
 * Models a three-part version (major, minor, revision) and folds it into one integer with weights
 * 10000, 100 and 1; that integer drives equality, ordering, Increase and Decrease. Versions can be
 * read from dotted strings, from definition file names ending in six digits, from the running
 * executable's file version, or from assembly metadata. They are written back as "M.m.rr" strings
 * or as "Db" plus Kennung plus six digits plus ".XML". The derived cAssemblyVersionNr adds a
 * required assembly name and factory methods that read an assembly's version through reflection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Reflection;
[Serializable()]
public class cVersionNr
{

	/// <summary>
	/// Part weights used by GetWertigkeit and the int constructor. Parts only order correctly while
	/// Minor and Revision stay within 0..99; for example, Minor 100 weighs the same as Major 1.
	/// </summary>
	private static int mMajorWeight = 10000;
	private static int mMinorWeight = 100;
	private static int mRevisionWeight = 1;
	private static int mMaxPartValue = 99;
	
	private int mMajor;
	private int mMinor;
	private int mRevision;
	
	/// <summary>
	/// Static initializers run in textual order, so the weight and max fields above are already set
	/// when these two are built. Moving these two lines above them would build Max as 0.0.0.
	/// </summary>
	private static cVersionNr mMinVersion = new cVersionNr(0, 0, 0);
	private static cVersionNr mMaxVersion = new cVersionNr(cVersionNr.mMaxPartValue, cVersionNr.mMaxPartValue, cVersionNr.mMaxPartValue);

  /// <summary>
  /// Leaves all three parts at 0.
  /// </summary>
  public cVersionNr() { }


	public cVersionNr(int NtsMajor, int NtsMinor, int NtsRevision) : base() 
	{
    mMajor = NtsMajor;
    mMinor = NtsMinor;
    mRevision = NtsRevision;
	}
	
	public cVersionNr(string NtsVerString)
	{
		// Missing or non-numeric parts become 0, as GetNtsVerParts defines.
		GetNtsVerParts(NtsVerString, ref mMajor, ref mMinor, ref mRevision);
	}
	
	/// <summary>
	/// Example: 10203 gives Major 1, Minor 2, Revision 3, and 9999 gives 0, 99, 99. Major takes
	/// everything above 99 because no modulus is applied to it.
	/// </summary>
	public cVersionNr(int versionValue)
	{
		// Note that the revision values will be limited to what has been defined in the weight and max values
        // by dividing by the weight of each version part and taking the rest as the next value
        mMajor = versionValue / cVersionNr.mMajorWeight;
        mMinor = (versionValue % cVersionNr.mMajorWeight) / cVersionNr.mMinorWeight;
        mRevision = (versionValue % cVersionNr.mMajorWeight) % cVersionNr.mMinorWeight;
	}
	
	public virtual int Major
	{
		set {
			mMajor = value;
		}
		get {
			return mMajor;
		}
	}
	public virtual int Minor
	{
		set {
			mMinor = value;
		}
		get {
			return mMinor;
		}
	}
	public virtual int Revision
	{
		set {
			mRevision = value;
		}
		get {
			return mRevision;
		}
	}
	public static cVersionNr Min
	{
		get {
			return cVersionNr.mMinVersion;
		}
	}
	public static cVersionNr Max
	{
		get {
			return cVersionNr.mMaxVersion;
		}
	}
	
	/// <summary>
	/// GetCallingAssembly returns the assembly whose code reads this property, so the version
	/// reported depends on the caller.
	/// </summary>
	public static cAssemblyVersionNr Current
	{
		get {
            return cAssemblyVersionNr.Create(System.Reflection.Assembly.GetCallingAssembly());
		}
	}
	
	public override bool Equals(System.Object VersNr)
	{
		// Compares weighted values only, so two separate 1.2.3 objects are equal. The argument
		// must be a non-null cVersionNr for the cast and the call to succeed.
		return GetWertigkeit() == ((cVersionNr) VersNr).GetWertigkeit();
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

  public static bool operator !=(cVersionNr VersNr1, cVersionNr VersNr2)
		{
			bool tempOp_Inequality = false;
			// Two nulls are equal and one null is unequal; only two instances reach the weighted
			// comparison.
			if (ReferenceEquals(VersNr1, null) && !ReferenceEquals(VersNr2, null))
			{
				tempOp_Inequality = true;
			}
			else if (!ReferenceEquals(VersNr1, null) && ReferenceEquals(VersNr2, null))
			{
				tempOp_Inequality = true;
			}
			else if (ReferenceEquals(VersNr1, null) && ReferenceEquals(VersNr2, null))
			{
				tempOp_Inequality = false;
			}
			else
			{
				// Now, we can do the real comparism
				tempOp_Inequality = !(VersNr1.GetWertigkeit() == VersNr2.GetWertigkeit());
			}
			return tempOp_Inequality;
		}

  public static bool operator ==(cVersionNr VersNr1, cVersionNr VersNr2)
		{
			bool tempOp_Equality = true;
			// Same null rules as operator !=, with the result inverted.
			if (ReferenceEquals(VersNr1, null) && !ReferenceEquals(VersNr2, null))
			{
				tempOp_Equality = false;
			}
			else if (!ReferenceEquals(VersNr1, null) && ReferenceEquals(VersNr2, null))
			{
				tempOp_Equality = false;
			}
			else if (ReferenceEquals(VersNr1, null) && ReferenceEquals(VersNr2, null))
			{
				tempOp_Equality = true;
			}
			else
			{
				tempOp_Equality = VersNr1.GetWertigkeit() == VersNr2.GetWertigkeit();
			}
			return tempOp_Equality;
		}
  public static bool operator >(cVersionNr VersNr1, cVersionNr VersNr2)
		{
			// Unlike == and !=, the ordering operators dereference both operands, so neither may
			// be null.
			return VersNr1.GetWertigkeit() > VersNr2.GetWertigkeit();
		}
  public static bool operator >=(cVersionNr VersNr1, cVersionNr VersNr2)
		{
			return VersNr1.GetWertigkeit() >= VersNr2.GetWertigkeit();
		}

  public static bool operator <(cVersionNr VersNr1, cVersionNr VersNr2)
		{
			return VersNr1.GetWertigkeit() < VersNr2.GetWertigkeit();
		}
  public static bool operator <=(cVersionNr VersNr1, cVersionNr VersNr2)
		{
			return VersNr1.GetWertigkeit() <= VersNr2.GetWertigkeit();
		}

  public override string ToString()
		{
			return this.GetNtsVerString();
		}

	// Fills the class portion with the current applications version.
	public virtual void Fill()
	{
        // Reads the file version of the running executable. Its build number becomes Revision, and
        // the fourth part is not used.
        string thisApplication = Application.ExecutablePath;
        System.Diagnostics.FileVersionInfo fv = System.Diagnostics.FileVersionInfo.GetVersionInfo(thisApplication);
        mMajor = fv.FileMajorPart;
        mMinor = fv.FileMinorPart;
        mRevision = fv.FileBuildPart;
	}
	
	// returns an Integer respresenting this current version format.
	// Version is defined as major msb - leftmost, minor in middle, and revision last
	public virtual int GetWertigkeit()
	{
		// Example: 1.2.3 gives 1*10000 + 2*100 + 3 = 10203.
		return (mMajor * mMajorWeight) + (mMinor * mMinorWeight) + (mRevision * mRevisionWeight);
	}
	
	public virtual string GetNtsVerString()
	{
		string result = GetNtsVerString(mMajor, mMinor, mRevision);
		return result;
	}

	public virtual void SetNtsVerString(string NtsVerString)
	{
		GetNtsVerParts(NtsVerString, ref this.mMajor, ref this.mMinor, ref this.mRevision);
	}
	
    public virtual string GetNtsDefDateiName(string Kennung)
	{
        string result = GetNtsDefDateiName(Kennung, mMajor, mMinor, mRevision);
		return result;
	}

    public virtual void SetNtsDefDateiName(string NameDefDatei)
	{
        // Round trip through the dotted form: a name ending in 010203 sets the parts to 1, 2 and
        // 3.
        GetNtsVerParts(GetNtsVerString(NameDefDatei), ref this.mMajor, ref this.mMinor, ref this.mRevision);
	}

    //**********************************************
    // Static Methoden
    public static string GetNtsVerString(int NtsMajor, int NtsMinor, int NtsRev)
    {
        // Major and minor print without padding and revision with at least two digits, so 1, 2, 3
        // becomes "1.2.03" and 10, 0, 15 becomes "10.0.15".
        string result = System.String.Format("{0:0}.{1:0}.{2:00}", NtsMajor, NtsMinor, NtsRev);
        return result;
    }

    public static string GetNtsVerString(string NameDefDatei)
    {
        string result = Path.GetFileNameWithoutExtension(NameDefDatei);
		// The last six characters of the bare file name are read as three two-digit pairs, so
		// "DbABC010203.XML" gives 01, 02, 03 and then "1.2.03". A name shorter than six characters
		// makes Substring throw, and a non-numeric pair becomes 0.
		string VersionsTeil = result.Substring(result.Length - 6);
        int Major = GetConvertedVersionPart(VersionsTeil.Substring(0, 2));
        int Minor = GetConvertedVersionPart(VersionsTeil.Substring(2, 2));
        int Rev = GetConvertedVersionPart(VersionsTeil.Substring(4, 2));
        return GetNtsVerString(Major, Minor, Rev);
    }
	
	// Bei der Kennung handelt es sich um einen String-Wert, der vor die Major- und Minor-releases der Daten-Def-Datei als Porojektkurzzeichen (Model) gesetzt wird.
	// Aktuell werden hier die mitgelieferten Datendefinitionen angelegt.
    public static string GetNtsDefDateiName(string Kennung, int NtsMajor, int NtsMinor, int NtsRev)
    {
        // Note: Revision is not needed for def file
        string result = "Db" + Kennung + System.String.Format("{0:00}{1:00}{2:00}.XML", NtsMajor, NtsMinor, 0);
        // Example: Kennung "X" with 1, 2, 5 gives "DbX010200.XML". Each part is zero-padded to two
        // digits, so a part above 99 makes the name longer.
        return result;
    }
	
	// Bei der Kennung handelt es sich um einen String-Wert, der vor die Minor- und Revision-releases der Daten-Def-Datei als Porojektkurzzeichen (Model) gesetzt wird.
	// Aktuell werden hier die user-individuell angelegten Dateien verwendet.
	public virtual string GetNtsDefDateiNameMitMinorRelease(string Kennung)
	{
        // Same pattern, but the revision is kept: 1, 2, 5 gives "DbX010205.XML", which
        // GetNtsVerString(string) reads back as "1.2.05".
        string result = "Db" + Kennung + System.String.Format("{0:00}{1:00}{2:00}.XML", mMajor, mMinor, mRevision);
        return result;
	}

    public static string GetNtsDefDateiName(string Kennung, string NtsVerString)
    {
        //Revision is not needed in function call.
        int Major = 0;
        int Minor = 0;
        int Rev = 0;
        // The dotted string is parsed first; the overload it is passed to then writes 0 in place
        // of the parsed revision.
        GetNtsVerParts(NtsVerString, ref Major, ref Minor, ref Rev);
        string result = GetNtsDefDateiName(Kennung, Major, Minor, Rev);
        return result;
    }

    public static void GetNtsVerParts(string NtsVerString, ref int NtsMajor, ref int NtsMinor, ref int NtsRev)
	{
        
        // Outputs are reset first, so null, empty or short strings leave the missing parts at 0.
        NtsMajor = 0;
        NtsMinor = 0;
        NtsRev = 0;
        if (!(string.IsNullOrEmpty(NtsVerString)))
        {
        // Splits on dots and spaces: "2.5" gives 2, 5, 0, and "1.2.3 beta" gives 1, 2, 3 with the
        // extra token ignored. Doubled separators produce empty tokens, which become 0.
        string[] SplitTokens = NtsVerString.Split(new char[]{'.',' '});
        if (SplitTokens.Length >= 1)
        {
            NtsMajor = cVersionNr.GetConvertedVersionPart(SplitTokens[0]);
		}
        if (SplitTokens.Length >= 2)
        {
            NtsMinor = cVersionNr.GetConvertedVersionPart(SplitTokens[1]);
        }
        if (SplitTokens.Length >= 3)
        {
            NtsRev = cVersionNr.GetConvertedVersionPart(SplitTokens[2]);
		}
    }

    }

	// Increases the version to the next logical step- mostly for moving from release to release or editing inbetween....
	public void Increase()
	{
		// Steps through the weighted integer, so the carry happens after 99: 1.2.99 is 10299, plus
		// one is 10300, which gives 1.3.0.
		int Wert = GetWertigkeit();
		Wert = Wert + 1;
		
		cVersionNr newVersion = new cVersionNr(Wert);
		Major = newVersion.Major;
		Minor = newVersion.Minor;
		Revision = newVersion.Revision;
	}
	
	// Decreases the version to the previous logical step- mostly for moving from release to release or editing inbetween....
	public void Decrease()
	{
		// Example: 1.0.0 becomes 9999, which gives 0.99.99. 0.0.0 becomes -1, which the int
		// constructor splits into 0, 0, -1.
		int Wert = GetWertigkeit();
		Wert = Wert - 1;
		
		cVersionNr newVersion = new cVersionNr(Wert);
		Major = newVersion.Major;
		Minor = newVersion.Minor;
		Revision = newVersion.Revision;
	}

  private static int GetConvertedVersionPart(string versionPart)
  {
   int returnInt;
   if (!string.IsNullOrEmpty(versionPart))
   {
    // Null, empty and unparsable input all give 0, so "03" reads as 3 and "x" as 0.
    if (int.TryParse(versionPart, out returnInt))
    {
     return returnInt;
    }
   }
   return 0;
  }

}

// This should be used when working within an assemly
[Serializable()]
public class cAssemblyVersionNr : cVersionNr
{
    /// <summary>
    /// Every public constructor sets this and rejects a null or empty name with
    /// ArgumentNullException.
    /// </summary>
    private string mAssemblyName;

    /// <summary>
    /// Being private, this parameterless constructor prevents code outside the class from creating
    /// an instance without a name.
    /// </summary>
    private cAssemblyVersionNr()
        : base() { }

    public cAssemblyVersionNr(string assemblyName, int versionValue)
        : base(versionValue)
    {
        if (!(string.IsNullOrEmpty(assemblyName)))
        {
            mAssemblyName = assemblyName;
        }
        else
        {
            throw new ArgumentNullException("assemblyName", "The assembly name of the Version Number must not be empty!");
        }
    }

    public cAssemblyVersionNr(string assemblyName, string versionString)
        : base(versionString)
    {
        if (!(string.IsNullOrEmpty(assemblyName)))
        {
            mAssemblyName = assemblyName;
        }
        else
        {
            throw new ArgumentNullException("assemblyName", "The assembly name of the Version Number must not be empty!");
        }
    }

    public cAssemblyVersionNr(string assemblyName, int major, int minor, int build)
        : base(major, minor, build)
    {
        if (!(string.IsNullOrEmpty(assemblyName)))
        {
            mAssemblyName = assemblyName;
        }
        else
        {
            throw new ArgumentNullException("assemblyName", "The assembly name of the Version Number must not be empty!");
        }
    }

    public static cAssemblyVersionNr Create(Type type)
    {
        AssemblyName assemblyName = Assembly.GetAssembly(type).GetName();
        Version asmVersion = assemblyName.Version;
        return new cAssemblyVersionNr(assemblyName.Name, asmVersion.Major, asmVersion.Minor, asmVersion.Build);
    }

    public static cAssemblyVersionNr Create(Assembly assembly)
    {
        // Uses the same mapping as Create(Type), for an assembly the caller already has; Current
        // uses this overload.
        AssemblyName assemblyName = assembly.GetName();
        Version assVersion = assemblyName.Version;
        return new cAssemblyVersionNr(assemblyName.Name, assVersion.Major, assVersion.Minor, assVersion.Build);
    }

    public string PrpAssemblyName
    {
        get { return mAssemblyName; }
        set { mAssemblyName = value; }
    }

}
