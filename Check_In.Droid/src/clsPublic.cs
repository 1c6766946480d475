/*
 * Provides two async static helpers. One downloads an image into a circular view and falls back to
 * a default picture. The other splits scanned badge text into ID, first name, last name and type,
 * following an XML layout stored on the event record read from the local database.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;
using Android.Util;
using Java.Nio;
using Refractored.Controls;

namespace Check_In.Droid
{
	public static class clsPublic
	{
		/// <summary>
		/// The result is true on every path. Any exception, or an empty body, shows the nouser
		/// mipmap instead of the downloaded image.
		/// </summary>
		public static async Task<bool> GetImageBitmapFromUrlAsync(string url, CircleImageView iv)
		{
			Android.Graphics.Bitmap imageBitmap = null;
			try
			{
				using (var httpClient = new System.Net.Http.HttpClient())
				{
					var imageBytes = await httpClient.GetByteArrayAsync(url);

					if (imageBytes != null && imageBytes.Length > 0)
					{
						imageBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);

						iv.SetImageBitmap(imageBitmap);
					}
					else
					{
						iv.SetImageResource(Resource.Mipmap.nouser);
					}

					return true;
				}
			}
			catch (Exception ex)
			{
				iv.SetImageResource(Resource.Mipmap.nouser);
			}

			return true;
		}

		/// <summary>
		/// Returns null when the event's BadgeConfig is blank. Otherwise the root's second child
		/// drives parsing: its first attribute is the separator's character code, or -1 to store
		/// the whole scan as CLID.
		/// </summary>
		public static async Task<clsBadgeScan> ProcessBadge(string vSEventID, string vBadgeData)
		{
			clsBadgeScan vBS = new clsBadgeScan();
			string vStartF;

			dbRepository vDBRepository = new dbRepository(FileAccessHelper.GetLocalFilePath("Event.db3"), File.Exists(FileAccessHelper.GetLocalFilePath("Event.db3")));
			SEvent vSEvent = await vDBRepository.GetSEvent(vSEventID);

			if (vSEvent.BadgeConfig.Trim() == "") return null;

			XmlDocument vxmlDoc = new XmlDocument();
			vxmlDoc.XmlResolver = null;
			vxmlDoc.LoadXml(vSEvent.BadgeConfig.ToString());

			var vXN = vxmlDoc.DocumentElement.ChildNodes[1];


			if (vXN.Attributes[0].Value.ToString() == "-1")
			{
				vBS.CLID = vBadgeData;
				vBS.AType = "";
				vBS.FName = "";
				vBS.LName = "";

				return vBS;
			}

			// The attribute is a decimal character code; for example, "124" becomes '|'.
			vStartF = Convert.ToChar(Convert.ToInt16(vXN.Attributes[0].Value)).ToString();

			//Various replace
			vXN = vxmlDoc.DocumentElement.ChildNodes[1].ChildNodes[0];
			foreach (XmlNode nd in vXN.ChildNodes)
			{
				// Each node maps its first attribute's text to its second. Pairs apply in document
				// order before the split, so later pairs act on earlier results.
				vBadgeData = vBadgeData.Replace(nd.Attributes[0].Value, nd.Attributes[1].Value);
			}

			//Split data
			var ar_barcodes = vBadgeData.Split(vStartF);

			vXN = vxmlDoc.DocumentElement.ChildNodes[1].ChildNodes[1].ChildNodes[0];

			// Positions are 1-based, so a value of 2 takes ar_barcodes[1]. Zero, a negative value
			// or a position past the end leaves the field empty; FName, LName and Type follow the
			// same rule.
			if (Convert.ToInt16(vXN.Attributes["CLID"].Value) > 0 && ar_barcodes.Count() >= Convert.ToInt16(vXN.Attributes["CLID"].Value))
			{
				vBS.CLID = ar_barcodes[Convert.ToInt16(vXN.Attributes["CLID"].Value) - 1];
			}
			else
			{
				vBS.CLID = "";
			}

			vXN = vxmlDoc.DocumentElement.ChildNodes[1].ChildNodes[1].ChildNodes[1];

			if (Convert.ToInt16(vXN.Attributes["FName"].Value) > 0 && ar_barcodes.Count() >= Convert.ToInt16(vXN.Attributes["FName"].Value))
			{
				vBS.FName = ar_barcodes[Convert.ToInt16(vXN.Attributes["FName"].Value) - 1];
			}
			else
			{
				vBS.FName = "";
			}

			vXN = vxmlDoc.DocumentElement.ChildNodes[1].ChildNodes[1].ChildNodes[2];

			if (Convert.ToInt16(vXN.Attributes["LName"].Value) > 0 && ar_barcodes.Count() >= Convert.ToInt16(vXN.Attributes["LName"].Value))
			{
				vBS.LName = ar_barcodes[Convert.ToInt16(vXN.Attributes["LName"].Value) - 1];
			}
			else
			{
				vBS.LName = "";
			}


			vXN = vxmlDoc.DocumentElement.ChildNodes[1].ChildNodes[1].ChildNodes[3];

			if (Convert.ToInt16(vXN.Attributes["Type"].Value) > 0 && ar_barcodes.Count() >= Convert.ToInt16(vXN.Attributes["Type"].Value))
			{
				vBS.AType = ar_barcodes[Convert.ToInt16(vXN.Attributes["Type"].Value) - 1];
			}
			else
			{
				vBS.AType = "";
			}

			return vBS;
		}
	}

}
