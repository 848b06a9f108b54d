using UnityEngine;
using XAsset;
public class AssetBundleEncrypt
{
    public static void SetAssetBundleDecryptKey()
    {
    }
}
