/*
 * Plain data classes with only public string fields. They carry login credentials, token requests
 * and results, and agent, scope, subnet, device and field-change records. None of them has
 * behaviour. Numbers and flags such as scan, block or frequency are carried as text, so readers
 * must convert them.
 */
using System.Net.Mail;
using System.Windows.Forms;
using Microsoft.Win32;



namespace galtemex {
	/// <summary>
	/// clsWebLogin and clsWebTestLogin have identical fields but are separate types.
	/// </summary>
	public class clsWebLogin
	{
		public string username;
		public string password;
		public string agentkey;
	}

	public class clsWebHWLogin
	{
		public string publictoken;
		public string privatetoken;
		public string agentkey;
	}

	public class clsWebTestLogin
	{
		public string username;
		public string password;
		public string agentkey;
	}

	/// <summary>
	/// Adds agenttype to the three fields that the login classes share.
	/// </summary>
	public class clsWebHWGenToken
	{
		public string username;
		public string password;
		public string agentkey;
		public string agenttype;
	}



	/// <summary>
	/// Echoes the username and agentkey next to the issued tokens, with code, status and error
	/// strings.
	/// </summary>
	public class clsWebHWGenTokenResult
	{
		public string code;
		public string status;
		public string username;
		public string passhash;
		public string agentkey;
		public string publictoken;
		public string privatetoken;
		public string error;
	}




	public class clsWebConfigScope
	{
		public string scope;
		public string netmask;
		public string scopedesc;
		public string ipv4;
		public string ipv6;
		public string scan;
	}


	public class clsWebConfigAgent
	{
		public string frequency;
		public string agentip;
		public string agentversion;
		public string agentdetail;
		public string agenttime;
		public string agentblock;
		public string agentblockmax;
		public string installdate;
		public string privacy_pref;
		public string scan_arp;
		public string scan_dhcp;
		public string user_profile;
	}

	public class clsWebConfigSubnet
	{
		public string iprange;
		public string gateway;
		public string check_ip;
		public string check_netbios;
		public string gatewaymac;
		public string scan;
	}

	public class clsWebDevice
	{
		public string agentkey;
		public string macaddress;
		public string ipaddress;
		public string netbios;
		public string xtra;
		public string known;
		public string block;
		public string desc;
	}


	/// <summary>
	/// Pairs a fieldname with its oldval and newval, together with a macaddress and a digisig
	/// string.
	/// </summary>
	public class clsWebUpdate
	{
		public string digisig;
		public string macaddress;
		public string fieldname;
		public string oldval;
		public string newval;
	}

}
