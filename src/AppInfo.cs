/*
 * Gathers device and network details through .NET and Unity system APIs, and maps login providers
 * to account types. GetAddressIP and GetMacAddress scan network interfaces in the order the
 * runtime lists them. Both return an empty string when no interface matches. The device getters
 * pass Unity SystemInfo values straight through, while GetLanguage reduces the system language to
 * a Chinese or English code. ConvertThirdParty2UserType turns a THIRD_PARTY_TYPE number into a
 * USER_MODE_TYPE number, and both are handled as plain ints.
 */
using System;
using System.Net.NetworkInformation;
using UnityEngine;

public class AppInfo
{
    /// <summary>
    /// Account kinds kept as ints; the numbers step by 10 except USER_TYPE_PHONE_MSG at 12, and
    /// changing any number changes what ConvertThirdParty2UserType returns.
    /// </summary>
    public enum USER_MODE_TYPE
    {
        USER_TYPE_NORMAL = 0,
		USER_TYPE_GUEST = 10,
		USER_TYPE_PHONE_MSG = 12,
		USER_TYPE_FACEBOOK = 20,
		USER_TYPE_WEIXIN = 30,
		USER_TYPE_QQ	= 40,
		USER_TYPE_SINAWEIBO = 50,
		USER_TYPE_AIYUE = 60,
		USER_TYPE_ALIPAY = 70,
		USER_TYPE_JUXIA = 80,
		USER_TYPE_APPLE = 90,
		USER_TYPE_MACHINE = 100,
        USER_TYPE_BAIDU = 110,
        USER_TYPE_BAIDUGAME = 120,
        USER_TYPE_HUAWEI = 130,
        USER_TYPE_OPPO = 140,
        USER_TYPE_VIVO = 150,
        USER_TYPE_XIAOMI = 160,
        USER_TYPE_QIHOO = 170,
        USER_TYPE_ALGAMES = 180,
        USER_TYPE_LIQUCN = 190,
        USER_TYPE_ANZHI = 200,
        USER_TYPE_FLYME = 210,
        USER_TYPE_SOGOU = 220,
        USER_TYPE_APPCHINA = 230,
        USER_TYPE_LENOVO = 240,
        USER_TYPE_SAMSUNG = 250,
    }

	/// <summary>
	/// Provider codes as ConvertThirdParty2UserType receives them; many entries, such as GooglePlay
	/// or Admob, have no case there.
	/// </summary>
	public enum THIRD_PARTY_TYPE {
		Unknown	= 0,
		WeiXin	= 1,
		QQ		= 2,
		SinaWeibo=3,
		Alipay	= 4,
		Apple	= 5,
		Facebook= 6,
		GooglePlay = 7,
		BaiduMap = 8,
		YunVa = 9,
		YouMi = 10,
		JTPay = 11,
		KaMi = 12,
		Aiyue = 13,
		Admob = 14,
		Vungle = 15,
		UnionPay = 16,
		Twitter = 17,
		Phone = 18,
		Baidu = 19,
        BaiduGame = 20,
        Midas = 21,
        Tencent = 22,
        HuaWei = 23,
        XiaoMi	= 24,
        Oppo    = 25,
        Vivo    = 26,
        Lenovo  = 27,
        SamSung = 28,
        MeiZu   = 29,
        OnePlus = 30,
        Qihoo	= 31,
        AliGames= 32,
        Liqucn	= 33,
		Anzhi	= 34,
		Flyme	= 35,
		Sogou	= 36,
		AppChina= 37,
		BaiduMobAds = 38,
	};

    public static string GetAddressIP()
    {
        ///获取本地的IP地址
        string addressIP = "";
        foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
        {
            NetworkInterfaceType wifi = NetworkInterfaceType.Wireless80211;
            NetworkInterfaceType ethernet = NetworkInterfaceType.Ethernet;

            if (adapter.NetworkInterfaceType == wifi || adapter.NetworkInterfaceType == ethernet)
            {
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ipa in adapter.GetIPProperties().UnicastAddresses)
                    {
                        if (ipa.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            addressIP = ipa.Address.ToString();
                        }
                        else if (ipa.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                        {
                            addressIP = ipa.Address.ToString();
                        }
                    }
                }
            }
        }
        return addressIP;
    }

	/// <summary>
	/// Returns the first non-empty physical address in interface order, unless an interface whose
	/// Description is "en0" is reached first, in which case its address is taken even if it is
	/// empty; PhysicalAddress.ToString gives bare hex digits with no separators.
	/// </summary>
	public static string GetMacAddress()
	{
        string macAddress = "";
        foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
        {
            if (adapter.Description == "en0")
            {
                macAddress = adapter.GetPhysicalAddress().ToString();
                break;
            }
            macAddress = adapter.GetPhysicalAddress().ToString();
            if (macAddress != "")
                break;
        }
        return macAddress;
	}

	//设备唯一识别码
	public static string GetDeviceInfo()
	{
		return SystemInfo.deviceUniqueIdentifier;
	}
	
	//显示语言
	public static int GetLanguage()
	{
		// Only the three Chinese SystemLanguage names give Chinese; every other language, Unknown
		// included, falls back to English.
		string language = Application.systemLanguage.ToString();
		if (language.CompareTo("ChineseSimplified") == 0 || language.CompareTo("ChineseTraditional") == 0  || language.CompareTo("Chinese") == 0)
			return (int)assetbundle_hotupdate.Language.Chinese;
		else
			return (int)assetbundle_hotupdate.Language.English;
	}
	
	// 设备型号
	public static string GetDeviceCode()
	{
		return SystemInfo.deviceModel;
	}

	// 设备名称
	public static string GetDeviceName()
	{
		return SystemInfo.deviceName;
	}

	// 设备类型
	public static int GetDeviceType()
	{
		// Casts Unity's DeviceType, so 0 is Unknown, 1 Handheld, 2 Console and 3 Desktop.
		return (int)(SystemInfo.deviceType);
	}

	/// <summary>
	/// Takes the raw int so callers need no cast; Unknown becomes guest (10), and each listed
	/// provider becomes its matching account type.
	/// </summary>
	public static int ConvertThirdParty2UserType(int type)
	{
		switch(type){
		case (int)THIRD_PARTY_TYPE.Unknown:		
			return (int)USER_MODE_TYPE.USER_TYPE_GUEST;	
		
		case (int)THIRD_PARTY_TYPE.WeiXin:	
			return (int)USER_MODE_TYPE.USER_TYPE_WEIXIN;
		
		case (int)THIRD_PARTY_TYPE.QQ:		
			return (int)USER_MODE_TYPE.USER_TYPE_QQ;
		
		case (int)THIRD_PARTY_TYPE.SinaWeibo:
			return (int)USER_MODE_TYPE.USER_TYPE_SINAWEIBO;
		
		case (int)THIRD_PARTY_TYPE.Alipay:	
			return (int)USER_MODE_TYPE.USER_TYPE_ALIPAY;
		
		case (int)THIRD_PARTY_TYPE.Apple:	
			return  (int)USER_MODE_TYPE.USER_TYPE_APPLE;
		
		case (int)THIRD_PARTY_TYPE.Facebook:				
			return (int)USER_MODE_TYPE.USER_TYPE_FACEBOOK;
			
		case (int)THIRD_PARTY_TYPE.Aiyue:	
			return (int)USER_MODE_TYPE.USER_TYPE_AIYUE;
			
		case (int)THIRD_PARTY_TYPE.Phone:	
			return (int)USER_MODE_TYPE.USER_TYPE_PHONE_MSG;

		case (int)THIRD_PARTY_TYPE.Baidu:	
			return (int)USER_MODE_TYPE.USER_TYPE_BAIDU;
        case (int)THIRD_PARTY_TYPE.BaiduGame:
            return (int)USER_MODE_TYPE.USER_TYPE_BAIDUGAME;
        case (int)THIRD_PARTY_TYPE.HuaWei:
            return (int)USER_MODE_TYPE.USER_TYPE_HUAWEI;
		case (int)THIRD_PARTY_TYPE.Oppo:
			return (int)USER_MODE_TYPE.USER_TYPE_OPPO;
        case (int)THIRD_PARTY_TYPE.Vivo:
            return (int)USER_MODE_TYPE.USER_TYPE_VIVO;
        case (int)THIRD_PARTY_TYPE.XiaoMi:
			return (int)USER_MODE_TYPE.USER_TYPE_XIAOMI;
        case (int)THIRD_PARTY_TYPE.Qihoo:
            return (int)USER_MODE_TYPE.USER_TYPE_QIHOO;
		    // Any other value, for example GooglePlay 7, Lenovo 27 or an out-of-range 99, returns
		    // USER_TYPE_MACHINE, 100.
		    default:		
			return (int)USER_MODE_TYPE.USER_TYPE_MACHINE;	
		}
	}
}
