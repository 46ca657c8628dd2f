using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace PELLATOR.Business.Objects.Products.Images
{
	/// <summary>
	/// Summary description for cProductImageInfo
	/// </summary>
	[Serializable]
	public class cProductImageInfo
	{

		#region enums
		/// <summary>
		/// Defines possible image sizes for the webshop
		/// </summary>
		public enum eSizeType
		{
			/// <summary>
			/// Values run from 1 to 9 with Unknown at -1; there is no 0, so a default-initialised
			/// field holds an undefined value, not Unknown.
			/// </summary>
			Unknown = -1,
			VerySmall = 1,
			Small = 2,
			BiggerThanSmall = 3,
			SmallerThanNormal = 4,
			Normal = 5,
			BiggerThanNormal = 6,
			SmallerThanBig = 7,
			Big = 8,
			VeryBig = 9
		}

		/// <summary>
		/// Determine the <b>ImageType</b>.
		/// </summary>
		public enum ImageType
		{
			/// <summary>
			/// No type is available
			/// </summary>
			Unknown = -1,
			/// <summary>
			/// Overview is 0, so a new instance reports Overview until the type is set.
			/// </summary>
			Overview = 0,
			Detail = 1,
			DetailPopUp = 2,
			LargePopUp = 3,
			/// <summary>
			/// The image just shows one attribute (something like the attribute title).
			/// </summary>
			AttributeSpecific = 4,
			ModelSpecific = 5,
		}
		#endregion

		#region construction
		/// <summary>
		/// The attribute lists have private setters, so only the constructors choose them.
		/// </summary>
		public cProductImageInfo()
		{
			PrpSequenceNumber = 0;
			PrpPossibleModels = new List<int>();
			PrpAttributes = new List<KeyValuePair<eArticleAttribute, string>>();
			PrpAttributesByName = new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// The given list is kept by reference, not copied, so caller changes stay visible; null
		/// becomes an empty list.
		/// </summary>
		public cProductImageInfo(List<KeyValuePair<eArticleAttribute, string>> attributes)
		{
			PrpSequenceNumber = 0;
			PrpPossibleModels = new List<int>();
			PrpAttributes = attributes ?? new List<KeyValuePair<eArticleAttribute, string>>();
			PrpAttributesByName = new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// Both lists are kept by reference when given; each null is replaced by its own empty
		/// list.
		/// </summary>
		public cProductImageInfo(List<KeyValuePair<eArticleAttribute, string>> attributes
			, List<KeyValuePair<string, string>> attributesByName)
		{
			PrpSequenceNumber = 0;
			PrpPossibleModels = new List<int>();

			if (attributes != null)
			{
				PrpAttributes = attributes;
			}
			else
			{
				PrpAttributes = new List<KeyValuePair<eArticleAttribute, string>>();
			}
			if (attributesByName != null)
			{
				PrpAttributesByName = attributesByName;
			}
			else
			{
				PrpAttributesByName = new List<KeyValuePair<string, string>>();
			}
		}
		#endregion construction

		#region properties

		public int PrpArticleId { get; set; }

		public int PrpModelId { get; set; }

		public string PrpArticleNumber { get; set; }

		public ImageType PrpImageType { get; set; }

		public eSizeType PrpSizeType { get; set; }

		public List<int> PrpPossibleModels { get; set; }

		public int PrpSequenceNumber { get; set; }

		public int PrpWidth { get; set; }

		public int PrpHeight { get; set; }

		public string PrpImageName { get; set; }

		public string PrpAbsolutePath { get; set; }

		public string PrpDirectoryPath { get; set; }

		public long PrpFileSize { get; set; }

		public string PrpMD5FileHash { get; set; }

		/// <summary>
		/// Sequence number 0 marks the standard image; the constructors start every instance at 0.
		/// </summary>
		public bool PrpIsStandard { get { return PrpSequenceNumber == 0; } }

		public string PrpPlatform { get; set; }

		/// <summary>
		/// Holds a list of <see cref="eArticleAttribute">attributes</see> and its values
		/// </summary>
		public List<KeyValuePair<eArticleAttribute, string>> PrpAttributes { get; private set; }


		/// <summary>
		/// Holds a list of attribute names and its values
		/// </summary>
		public List<KeyValuePair<string, string>> PrpAttributesByName { get; private set; }

		#endregion properties

		#region public methods

		/// <summary>
		/// Computes the md5 hash code for the image file specified.
		/// </summary>
		/// <param name="imagePath">Path to the specific image file</param>
		/// <returns>A <b>md5</b> hashcode</returns>
		public string ComputeMD5Hash(string imagePath)
		{
			// A missing file gives an empty string instead of an exception. The stream opened here
			// is closed when the block ends.
			using (FileStream imageStream = OpenFileStream(imagePath))
			{
				if (imageStream != null)
				{
					return ComputeMD5Hash(imageStream);
				}
			}
			return string.Empty;
		}
		/// <summary>
		/// Computes the md5 hash code for the image specified by its filestream
		/// </summary>
		/// <param name="imageStream">the image as filestream</param>
		/// <returns>A <b>md5</b> hashcode</returns>
		public string ComputeMD5Hash(FileStream imageStream)
		{
			// Position is reset to 0 after hashing so the caller can read the same stream again.
			// The result is 32 lowercase hex digits, as 16 hash bytes become "A1-B2-..." and the
			// dashes are then removed.
			MD5 md5 = MD5.Create();
			byte[] hash = md5.ComputeHash(imageStream);
			imageStream.Position = 0;
			string hashResult = BitConverter.ToString(hash).Replace("-", "").ToLower();
			return hashResult;
		}

		/// <summary>
		/// Returns the first matching entry's value; with duplicate keys later ones are ignored. No
		/// match gives an empty string.
		/// </summary>
		public string GetAttributeValue(eArticleAttribute articleAttribute)
		{
			string value = string.Empty;
			foreach (var attribute in PrpAttributes)
			{
				if (attribute.Key == articleAttribute)
				{
					value = attribute.Value;
					break;
				}
			}

			return value;
		}

		/// <summary>
		/// Names are compared exactly, so case and spaces must match.
		/// </summary>
		public string GetAttributeValue(string articleAttributeName)
		{
			string value = string.Empty;
			foreach (var attribute in PrpAttributesByName)
			{
				if (attribute.Key == articleAttributeName)
				{
					value = attribute.Value;
					break;
				}
			}

			return value;
		}

		/// <summary>
		/// Checks if this <see cref="PELLATOR.Business.Objects.Products.Images.cProductImageInfo">cProductImageInfo</see> 
		/// has the specified <see cref="PELLATOR.Business.Objects.Products.eArticleAttribute">eArticleAttribute</see> 
		/// with the specified value
		/// </summary>
		/// <param name="attribute">the <b>eArticleAttribute</b> to check</param>
		/// <param name="attributeValue">the value of the <b>eArticleAttribute</b></param>
		/// <returns>True if has, otherwise false</returns>
		public bool Has(eArticleAttribute attribute, string attributeValue)
		{
			// A missing attribute compares as an empty string, so Has(x, "") is true when x is
			// absent.
			return GetAttributeValue(attribute) == attributeValue;
		}

		/// <summary>
		/// Checks if this <see cref="PELLATOR.Business.Objects.Products.Images.cProductImageInfo">cProductImageInfo</see> 
		/// has the specified <b>attribute name</b> with the specified value
		/// </summary>
		/// <param name="attributeName">the <b>name of the attribute</b> to check</param>
		/// <param name="attributeValue">the value of the <b>name of the attribute</b></param>
		/// <returns>True if has, otherwise false</returns>
		public bool Has(string attributeName, string attributeValue)
		{
			return GetAttributeValue(attributeName) == attributeValue;
		}
		/// <summary>
		/// Checks if this <see cref="PELLATOR.Business.Objects.Products.Images.cProductImageInfo">cProductImageInfo</see> 
		/// has the specified <see cref="PELLATOR.Business.Objects.Products.Images.cProductImageInfo.ImageType">ImageType</see> 
		/// </summary>
		/// <param name="imageType">the type of the image to check</param>
		/// <returns>True if has, otherwise false</returns>
		public bool Has(ImageType imageType)
		{
			return PrpImageType == imageType;
		}
		/// <summary>
		/// Checks if this image has the specified <see cref="PELLATOR.Business.Objects.Products.Images.cProductImageInfo.eSizeType">size type</see>
		/// </summary>
		/// <param name="sizeType">The size type to check</param>
		/// <returns>True if the image has the size, otherwise false</returns>
		public bool Has(eSizeType sizeType)
		{
			return PrpSizeType == sizeType;
		}

		public bool FitsTo(IArticle article)
		{
			// A null article throws here, while the model overload returns false for null.
			return PrpArticleId == article.PrpId;
		}

		/// <summary>
		/// Matches only against the possible-model list, not PrpModelId. Null or an empty list
		/// gives false.
		/// </summary>
		public bool FitsTo(IModel model)
		{
			bool fitsTo = false;
			if (model != null)
			{
				foreach (var posModAssign in PrpPossibleModels)
				{
					if (posModAssign == model.PrpId)
					{
						fitsTo = true;
						break;
					}
				}
			}
			return fitsTo;
		}

		#endregion public methods

		#region private methods
		private FileStream OpenFileStream(string filePath)
		{
			FileStream imageStream = null;
			if (System.IO.File.Exists(filePath))
			{
				imageStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
			}
			return imageStream;
		}
		#endregion private methods

	}
}
