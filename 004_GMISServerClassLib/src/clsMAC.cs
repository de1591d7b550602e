/*
 * Works out one MAC string for this machine when the type is first used. It takes the host's first
 * resolved address, asks SendARP for that address's hardware address, and formats the result as
 * six dash-separated hex pairs. IPAddress is declared before mac, so it is initialized first. The
 * cached result is "Unknown" when the address is not in dotted IPv4 form or ARP fails, and "" when
 * an exception occurs.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;

namespace GMISServer_ClassLib
{
	/// <summary>
	/// 类名：网卡地址转换类
	/// 功能：获取本机网卡的MAC地址.
	/// </summary>
	public class clsMAC
	{
		/// <summary>
		/// 调用API函数SENDARP获取目标机标取器硬件地址.
		/// dest：目标机IP地址.
		/// host：本机地址.
		/// mac：存储目标机网卡地址.
		/// length：缓冲区长度.
		/// 返回值等于0则获取得目标机网卡地址.
		/// </summary>
		#region DllImport
		[DllImport("Iphlpapi.dll",EntryPoint = "SendARP")]
		extern static int SendARP(Int32 dest, Int32 host, ref Int32 mac, ref Int32 length);

		///<summary>
		/// 调用addr_inet函数IP地址转换成整形.
		/// ip：目标机IP地址.
		/// 返回整形的IP地址.
		///</summary>
		[DllImport("Ws2_32.dll",EntryPoint = "inet_addr")]
		extern static int inet_addr(string ip);
		#endregion
		//取得IP地址
		private static string IPAddress = System.Net.Dns.GetHostByName(System.Net.Dns.GetHostName()).AddressList[0].ToString();
		//取得目标机器的mac地址 
		public static string mac = GetMACFromIP(IPAddress);

		/// <summary>
		/// 获取 目标机 MAC地址
		/// </summary>
		/// <param name="A_strIP">目标机器IP地址</param>
		/// <returns>目标MAC地址.如果获取失败则返回"Unknown"</returns>
		private static string GetMACFromIP(string A_strIP)
		{
			
			try
			{
				//初始化存储目标机MAC地址字符串
				string strMACAddress = "Unknown";
				//验证所传送的字符是否IP字符串.
				string pattern = @"^\d+\.\d+\.\d+\.\d+$";
				Regex re = new Regex(pattern);;
				// Only dotted IPv4 text passes, so an IPv6 first address returns "Unknown" without
				// calling SendARP.
				if( re.IsMatch(A_strIP))
				{// Match IP Address 
					//把IP转换成整数
					Int32 x32IP=inet_addr(A_strIP);
					//初始化存储目标机MAC地址的变量
					Int32[] x32MACTemp = new Int32[2];
					//初始化缓冲区长度
					Int32 x32Len=6;
					//取目标机器的MAC地址
					Int32 ret=SendARP(x32IP,0,ref x32MACTemp[0],ref x32Len);
					//判断是否操作成功
					if(ret == 0)
					{//OK Began to Parse 
						//定义存储目标机MAC地址的数组
						byte [] tmpbtMacAddress=new byte[8];
						//取 整数中的数据 放放到数组中,实质就是Copy
						tmpbtMacAddress[5]=(byte)(x32MACTemp[1]>>8);
						// SendARP writes the six bytes in order across the two ints; these shifts
						// take them back out low byte first, so tmpbtMacAddress[0] is the first
						// MAC byte.
						tmpbtMacAddress[4]=(byte)x32MACTemp[1];
						tmpbtMacAddress[3]=(byte)(x32MACTemp[0]>>24);
						tmpbtMacAddress[2]=(byte)(x32MACTemp[0]>>16);
						tmpbtMacAddress[1]=(byte)(x32MACTemp[0]>>8);
						tmpbtMacAddress[0]=(byte)x32MACTemp[0];
						//分析目标机器的MAC Address
						StringBuilder stbMacAddress=new StringBuilder(); // for stringbuilder fast;
						/* CheckOut of MAC begin*/
						for (int i = 0; i < 6; i++)
						{ //分析 每一个字符，利用StringBuilder特性 放进stbMacAddress变量中
							// For example, bytes 00 1A 2B 3C 4D 5E become "00-1A-2B-3C-4D-5E".
							if (i>0)
								stbMacAddress.Append("-");
							string  s=tmpbtMacAddress[i].ToString("X2") ; //以X2 形式 转换显示到 stbMacAddress
							stbMacAddress.Append(s);

						} /* CheckOut of MAC end*/
						//取得目标机器MAC Address地址值
						strMACAddress = stbMacAddress.ToString();
					}
				}
				return strMACAddress;
			}
			catch (Exception)
			{
				clsEventLog.WriteLog("网卡地址获取错误");
				// The empty string separates exceptions from "Unknown"; GernerateRegCode treats
				// both as having no MAC.
				return "";
			}
		}
	}
}
