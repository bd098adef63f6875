/*
 * Holds settings that choose which fields go into a QR code and which text is included. It is
 * built either from individual options or from a deserialized dictionary with fixed snake_case
 * keys. The dictionary path copies the custom_text, asset_custom_keys and device_custom_keys
 * arrays into string arrays. A list that is absent or not an array becomes an empty array.
 */
using System.Collections.Generic;
using System.Linq;

namespace CyraVex
{
    internal class D42Profile
    {
        public int Id { get; private set; }
        public string Name { get; private set; }
        public string CodeType { get; private set; }
        public bool IsItDefault { get; private set; }
        public string BaseUrl { get; private set; }
        public int PrintDpi { get; private set; }
        public bool IncludeNameInQR { get; private set; }
        public bool IncludeModelInQR { get; private set; }
        public bool IncludeLocationInQR { get; private set; }
        public bool IncludeSerialInQR { get; private set; }
        public bool IncludeAssetInQR { get; private set; }
        public bool IncludeText { get; private set; }
        public bool IncludeNameText { get; private set; }
        public bool IncludeAssetText { get; private set; }
        public string[,] CustomText { get; private set; }
        public string[] AssetCustomKeys { get; private set; }
        public string[] DeviceCustomKeys { get; private set; }

        /// <summary>
        /// Builds a profile from individual options. Id, Name, CodeType, IsItDefault and PrintDpi
        /// keep their defaults (0, null, false, 0), and a null custom field array becomes empty.
        /// </summary>
        public D42Profile(string baseUrl, bool deviceModelQR, bool storeSerialQR, bool storeHostNameQR,
            bool storeLocationQR, bool storeAssetQR, bool includeTxt, bool includeNameTxt, bool includeAssetTxt,
            string[] deviceCustomFields)
        {
            BaseUrl = baseUrl;
            IncludeNameInQR = storeHostNameQR;
            IncludeModelInQR = deviceModelQR;
            IncludeLocationInQR = storeLocationQR;
            IncludeSerialInQR = storeSerialQR;
            IncludeAssetInQR = storeAssetQR;
            IncludeText = includeTxt;
            IncludeNameText = includeNameTxt;
            IncludeAssetText = includeAssetTxt;
            DeviceCustomKeys = deviceCustomFields ?? new string[0];

            // This constructor takes no custom text or asset keys, so both start empty.
            CustomText = new string[0, 0];
            AssetCustomKeys = new string[0];
        }

        /// <summary>
        /// Each listed key must be present, or indexing throws KeyNotFoundException. Each cast must
        /// match the stored type, or the unboxing casts throw InvalidCastException, or
        /// NullReferenceException on null. Only the as string reads tolerate a wrong type, by
        /// giving null.
        /// </summary>
        public D42Profile(Dictionary<string, object> profile)
        {
            Id = (int)profile["id"];
            Name = profile["name"] as string;
            CodeType = profile["code_type"] as string;
            IsItDefault = (bool)profile["is_it_default"];
            BaseUrl = profile["base_url"] as string;
            PrintDpi = (int)profile["print_dpi"];
            IncludeNameInQR = (bool)profile["include_name_in_qr"];
            IncludeModelInQR = (bool)profile["include_model_in_qr"];
            IncludeLocationInQR = (bool)profile["include_location_in_qr"];
            IncludeSerialInQR = (bool)profile["include_serial_in_qr"];
            IncludeAssetInQR = (bool)profile["include_asset_in_qr"];
            IncludeText = (bool)profile["include_text"];
            IncludeNameText = (bool)profile["include_name_text"];
            IncludeAssetText = (bool)profile["include_asset_text"];

            // A null or non-array value gives null here and leads to the empty-array branch, but
            // the key itself must still exist.
            var ar = profile["custom_text"] as object[];
            if (ar != null)
            {
                // Row 0 holds headings and row 1 holds values, one column per entry; for example,
                // two entries give a 2 by 2 array with CustomText[0,1] as the second heading.
                CustomText = new string[2, ar.Count()];
                int i = 0;
                // Every element must be a dictionary, since the foreach casts each one and throws
                // otherwise.
                foreach (Dictionary<string, object> it in ar)
                {
                    CustomText[0, i] = it["heading"] as string;
                    CustomText[1, i] = it["value"] as string;

                    i++;
                }
            }
            else
            {
                CustomText = new string[0, 0];
            }

            // Asset and device keys are read the same way, one key string per element.
            var assetKeys = profile["asset_custom_keys"] as object[];
            if (assetKeys != null)
            {
                AssetCustomKeys = new string[assetKeys.Count()];
                int i = 0;
                foreach (Dictionary<string, object> it in assetKeys)
                {
                    AssetCustomKeys[i] = it["key"] as string;

                    i++;
                }
            }
            else
            {
                AssetCustomKeys = new string[0];
            }

            var deviceKeys = profile["device_custom_keys"] as object[];
            if (deviceKeys != null)
            {
                DeviceCustomKeys = new string[deviceKeys.Count()];
                int i = 0;
                foreach (Dictionary<string, object> it in deviceKeys)
                {
                    DeviceCustomKeys[i] = it["key"] as string;

                    i++;
                }
            }
            else
            {
                DeviceCustomKeys = new string[0];
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
