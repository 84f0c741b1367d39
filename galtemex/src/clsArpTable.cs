/*
 * Reads the Windows IPv4 ARP table through GetIpNetTable into an unmanaged buffer, then turns it
 * into a dictionary from dotted IP strings to dash-separated hex MAC strings. Calls must run in
 * order: ReadArp fills the buffer, FillData parses it, and GetData or GetMac read the result. The
 * instance owns the buffer; it is freed before each new allocation and in the finalizer. GetMac
 * needs FillData to have run first, because the dictionary is created there.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Net.Mail;
using System.Runtime.InteropServices;



namespace galtemex {
	// ------------------------------
	// ARP Read
	// ------------------------------

	public class clsArpTable {
		/// <summary>
		/// Called first with a zero pointer and size 0, this native call writes the needed byte
		/// count into pdwSize and returns ERROR_INSUFFICIENT_BUFFER. bOrder false asks for an
		/// unsorted table.
		/// </summary>
		[DllImport("iphlpapi.dll", EntryPoint = "GetIpNetTable")]
		[return: MarshalAs(UnmanagedType.U4)]
		private static extern int GetIpNetTable(IntPtr pIpNetTable, [MarshalAs(UnmanagedType.U4)] ref int pdwSize, bool bOrder);
		[StructLayout(LayoutKind.Sequential)]

		 struct MIB_IPNETROW {
			[MarshalAs(UnmanagedType.U4)]
			public int dwIndex;
			[MarshalAs(UnmanagedType.U4)]
			public int dwPhysAddrLen;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac0;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac1;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac2;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac3;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac4;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac5;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac6;
			[MarshalAs(UnmanagedType.U1)]
			public byte mac7;
			[MarshalAs(UnmanagedType.U4)]
			public int dwAddr;
			[MarshalAs(UnmanagedType.U4)]
			public int dwType;
		}

		/// <summary>
		/// Holds a 32-bit entry count followed directly by the rows.
		/// </summary>
		private IntPtr buffer;
		int MAXLEN_PHYSADDR = 8;
		int ERROR_INSUFFICIENT_BUFFER = 122;
		private Dictionary<string, string> mac_and_ip_dictionary;

		public clsArpTable() {

		}

		public void ReadArp() {
			int bytesNeeded = 0;
			int result = GetIpNetTable(IntPtr.Zero, ref bytesNeeded, false);

			// Any result other than 122 returns early and leaves the previous buffer and its table
			// as they were.
			if (result != ERROR_INSUFFICIENT_BUFFER) {
				return;
			}

			// On the first call buffer is IntPtr.Zero, which FreeCoTaskMem ignores.
			Marshal.FreeCoTaskMem(buffer);
			buffer = Marshal.AllocCoTaskMem(bytesNeeded);
			result = GetIpNetTable(buffer, ref bytesNeeded, false);

			// On a failed second call the buffer stays allocated, marked as an empty table.
			if (result != 0) {
				Marshal.WriteInt32(buffer, 0);
				return;
			}

		}

		public void FillData() {

			mac_and_ip_dictionary = new Dictionary<string, string>();

			// An exception stops parsing silently and keeps whatever entries were added before it.
			// If ReadArp never allocated, reading from a zero pointer throws, so the dictionary
			// stays empty.
			try {
				int entries = Marshal.ReadInt32(buffer);
				// The rows start just after the 4-byte count.
				IntPtr currentBuffer = new IntPtr(buffer.ToInt64() + Marshal.SizeOf(typeof(int)));
				MIB_IPNETROW[] table = new MIB_IPNETROW[entries];
				for (int i = 0; i < entries; i++) {
					// Row i starts at 4 + i*24. For example, row 2 starts at byte 52.
					table[i] = (MIB_IPNETROW)Marshal.PtrToStructure(new IntPtr(currentBuffer.ToInt64() + (i * Marshal.SizeOf(typeof(MIB_IPNETROW)))), typeof(MIB_IPNETROW));
				}
				string ip;
				string mac;
				for (int i = 0; i < entries; i++) {
					ip = "";
					mac = "";

					// The cast through uint keeps an address such as 192.x from sign-extending to
					// a negative long, which the IPAddress constructor rejects.
					IPAddress ip_address = new IPAddress((uint)table[i].dwAddr);
					ip = ip_address.ToString();

					// Only the first six address bytes are used, whatever dwPhysAddrLen says.
					// ToString("X") drops leading zeros, so bytes below 16 get a "0" in front:
					// 0x0A becomes "0A".
					byte mac_byte = table[i].mac0;
					if (mac_byte < 16) {
						mac += "0";
					}
					mac += mac_byte.ToString("X");
					mac_byte = table[i].mac1;
					if (mac_byte < 16) {
						mac += "-0";
					}
					else {
						mac += "-";
					}
					mac += mac_byte.ToString("X");
					mac_byte = table[i].mac2;
					if (mac_byte < 16) {
						mac += "-0";
					}
					else {
						mac += "-";
					}
					mac += mac_byte.ToString("X");
					mac_byte = table[i].mac3;
					if (mac_byte < 16) {
						mac += "-0";
					}
					else {
						mac += "-";
					}
					mac += mac_byte.ToString("X");
					mac_byte = table[i].mac4;
					if (mac_byte < 16) {
						mac += "-0";
					}
					else {
						mac += "-";
					}
					mac += mac_byte.ToString("X");
					mac_byte = table[i].mac5;
					if (mac_byte < 16) {
						mac += "-0";
					}
					else {
						mac += "-";
					}
					mac += mac_byte.ToString("X");

					// A repeated IP, as on two interfaces, keeps the MAC of its last entry.
					mac_and_ip_dictionary[ip] = mac;

				}
			}
			catch (Exception ex) { }
		}

		/// <summary>
		/// Returns the live dictionary, not a copy. It is null until FillData runs.
		/// </summary>
		public Dictionary<string, string> GetData() {

			return mac_and_ip_dictionary;

		}

		/// <summary>
		/// Scans every entry instead of using a keyed lookup. An unknown IP, or an empty table,
		/// gives "".
		/// </summary>
		public string GetMac(string ip) {

			string mac_address = "";
			if (mac_and_ip_dictionary.Count > 0) {
				foreach (KeyValuePair<string, string> kvp in mac_and_ip_dictionary) {
					if (kvp.Key == ip) {
						mac_address = kvp.Value.Trim();
					}
				}
			}
			return mac_address;
		}

		/// <summary>
		/// Frees the buffer if this object is collected without it being released elsewhere.
		/// </summary>
		~clsArpTable() {
			Marshal.FreeCoTaskMem(buffer);
		}

	}
}
