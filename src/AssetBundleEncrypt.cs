/*
 * SetAssetBundleDecryptKey has an empty body, so calling it changes no state.
 */
using UnityEngine;
using xasset;
public class AssetBundleEncrypt
{
    public static void SetAssetBundleDecryptKey()
    {
    }
}
