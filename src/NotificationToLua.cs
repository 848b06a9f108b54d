/*
 * Holds static Lua callback slots for platform events such as pause, resume, back, screen
 * rotation, sharing and socket messages.
 */
using UnityEngine;
using LuaInterface;

public class NotificationToLua
{
	/// <summary>
	/// Every slot starts null, so whoever invokes one has to check it first.
	/// </summary>
	public static LuaFunction 		OnSupportScreenRotate	= null;
	public static LuaFunction 		OnAdaptScreenListener 	= null;
	public static LuaFunction 		OnShareCallBack			= null;
	public static LuaFunction 		OnWeiXinResponse 		= null;
	public static LuaFunction 		OnWeiXinProcessErr 		= null;
	public static LuaFunction 		PlayReceivedChatData = null;

	/// <summary>
	/// 应用暂停
	/// </summary>
	public static LuaFunction 		OnPause 				= null;
	public static LuaFunction 		OnResume 				= null;
	public static LuaFunction 		OnMenuBack 				= null;

	/// <summary>
	/// Android添加
	/// </summary>
	public static LuaFunction 		OnSocketMessage 		= null;
	public static LuaFunction 		OnSocketConnected 		= null;

}
