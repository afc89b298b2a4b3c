/*
 * Reads device settings from an INI file and from registry subkeys for the partial Device_info
 * class. BuildStringTable groups INI section indexes by the Server1 value they share.
 * TryOpenRootKey opens a key under HKEY_CURRENT_USER into rootKey, which must be set before
 * ReadRegistryValue opens per-device subkeys beneath it. ReadRegistryValue returns values cached
 * in a subkey or, when asked or when no version is cached, runs FeedDownloader on the stored path
 * and writes its results back. Failures are reported through ForwardMessage and returned as
 * five-entry rows whose first entry is "0".
 */
using System;
using System.Windows;
using Microsoft.Win32;
using App.Holders;
using Resources = WpfApplication1.Properties.Resources;

namespace WpfApplication1
{
	public partial class Device_info
	{
		/// <summary>
		/// Returns one entry per distinct Server1 value: [0][0] holds the value and [1] the section
		/// indexes using it. For example, sections 0, 1 and 2 with servers A, B, A give {A: 0, 2}
		/// and {B: 1}.
		/// </summary>
		private string[][][] BuildStringTable()
		{
			int ini_max = Convert.ToInt32(iniFile.read_data(StringTable.GetString(12505), StringTable.GetString(12535)));

			// ini_lcount[0][0] is the number of distinct servers found so far, and
			// ini_lcount[1][k] is how many indexes group k holds.
			int[][] ini_lcount = new int[1024][];
			ini_lcount[0] = new int[1];
			ini_lcount[1] = new int[ini_max];

			//리턴값이 될 배열
			string[][][] ini_result = new string[ini_max][][];
			int next_connect = 0;
			string temp;

			int i = 0, j = 0;

			for (int numof_ini = 0; numof_ini < ini_max; numof_ini++)          //연결하고자 하는 서버의 개수만큼 배열을 만듦(균일 배열)
			{
				// A new group is only ever stored at a slot below or equal to the current
				// numof_ini, so this allocation never overwrites a group already recorded.
				ini_result[numof_ini] = new string[5][];
				ini_result[numof_ini][0] = new string[5];
				ini_result[numof_ini][1] = new string[ini_max];
				// j is reset each pass: 1 means the server is new, and 2 means an earlier group
				// matched.
				i = 0; j = 1;

				if (iniFile.read_data(String.Concat("General", String.Format(StringTable.GetString(12580), numof_ini)), "Server1") != "")
				{
					temp = iniFile.read_data(String.Concat("General", String.Format(StringTable.GetString(12580), numof_ini)), "Server1");

					// If several groups matched, next_connect keeps the last match.
					for (; i <= ini_lcount[0][0]; i++)	//ini_lcount 에 기록된 ip 개수만큼 루프
					{
						if (temp == ini_result[i][0][0])	//한번이라도 등록된 IP인지 확인하여 등록되었다면
						{
							j = 2;	                                    //등록되었다는 것을 알리고
							next_connect = i;
						}
					}

					if (j == 1)	//아직 등록되지 않은 IP이면
					{
						// The new group goes into the slot at the current group count, which is
						// already allocated because that count never exceeds numof_ini.
						ini_result[ini_lcount[0][0]][0][0] = temp; //IP 기록
						ini_result[ini_lcount[0][0]][1][0] = numof_ini.ToString();
						ini_lcount[1][ini_lcount[0][0]]++;
						ini_lcount[0][0]++; //IP 개수 1 증가
					}
					else
					{
						ini_result[next_connect][1][ini_lcount[1][next_connect]] = numof_ini.ToString();
						ini_lcount[1][next_connect]++;
					}
				}
			}

			// Trims the unused trailing slots and each group's index list to the lengths counted
			// above.
			Array.Resize(ref ini_result, ini_lcount[0][0]);

			for (i = 0; i < ini_lcount[0][0]; i++)
			{
				Array.Resize(ref ini_result[i][1], ini_lcount[1][i]);
			}
			return ini_result;
		}

		/// <summary>
		/// Sets rootKey2 and rootKey, and returns one of several codes read from BlobReader for the
		/// missing-key, opened and exception cases.
		/// </summary>
		private int TryOpenRootKey()
		{
			int ret = BlobReader.ReadInt32(10220);

			try
			{
				rootKey2 = Registry.CurrentUser;
				rootKey = rootKey2.OpenSubKey(fallbackText, BlobReader.ReadInt32(10224) != 0);

				if (rootKey == null)     //해당 rk가 없을 경우
				{
					ret = BlobReader.ReadInt32(10228);
				}
				else
				{
					ret = BlobReader.ReadInt32(10232);
				}
			}

			catch (Exception e)
			{
				ForwardMessage(StringTable.GetString(6840), "Device key open error : " + e.StackTrace);
				ret = BlobReader.ReadInt32(10236);
			}

			return ret;
		}

		private string[] EmptyRow()
		{
			return new string[BlobReader.ReadInt32(10240)];
		}

		/// <summary>
		/// Opens the subkey for the offset idx under rootKey. On success it returns ten fields:
		/// path, decoded password, MD5, version and other stored values.
		/// </summary>
		private string[] ReadRegistryValue(int idx, int type = 1, bool isE9 = false)
		{
			idx += BlobReader.ReadInt32(10244);

			int subKey_is32bit = is_init;
			RegistryKey subKey = rootKey.OpenSubKey(String.Concat(StringTable.GetString(12797), String.Format(StringTable.GetString(12580), idx)), BlobReader.ReadInt32(10248) != 0);
			string is_Tek5;

			// A subkey without IMDVR4_path counts as absent.
			if (subKey == null || Convert.ToString(subKey.GetValue("IMDVR4_path")) == "")																													//레지스트리가 없을때
			{
				string[] ret_notexist = new string[5];
				ret_notexist[0] = "0";
				return ret_notexist;
			}

			try
			{
				is_Tek5 = "";

				// Runs FeedDownloader when the caller's type matches the code or when no version
				// has been cached yet; otherwise the cached IMDVR4_version is used.
				if (type == BlobReader.ReadInt32(10260) || subKey.GetValue("IMDVR4_version") == null)
				{

					if (isE9)
					{
						// isE9 overrides the is_init value passed to FeedDownloader.
						subKey_is32bit = BlobReader.ReadInt32(10264);
					}

					int IDX4 = Environment.TickCount;

					ForwardMessage(StringTable.GetString(7059), "Read Device Information : start");

					FeedDownloader file5 = new FeedDownloader(Convert.ToString(subKey.GetValue("IMDVR4_path")), subKey_is32bit, Convert.ToString(subKey.GetValue(StringTable.GetString(12897))));

					int elapsed = Environment.TickCount - IDX4;
					ForwardMessage(StringTable.GetString(7059), String.Concat(new object[] { StringTable.GetString(12912), idx, StringTable.GetString(12963), Convert.ToString(subKey.GetValue("IMDVR4_path")), "get run.exe : Elapsed : ", elapsed.ToString() }));

					string[] ret_file5 = file5.GetEntryFields();

					// A first field of "0" (case-insensitive) means no usable result, so the
					// values cached earlier are returned instead.
					if (String.Compare(ret_file5[0], "0", true) == 0)
					{
						string[] ret_TryDLEUI = new string[5];
						ret_TryDLEUI[0] = "0";
						ret_TryDLEUI[1] = Convert.ToString(subKey.GetValue(StringTable.GetString(13017)));
						ret_TryDLEUI[2] = Convert.ToString(subKey.GetValue("IMDVR3_version"));
						return ret_TryDLEUI;
					}

					// Caches the result so later calls can skip FeedDownloader. Any exception from
					// these writes falls to the catch below.
					subKey.SetValue("IMDVR4_version", ret_file5[0], RegistryValueKind.DWord);
					subKey.SetValue("IMDVR3_version", ret_file5[1], RegistryValueKind.DWord);
					subKey.SetValue("IMDVR4_MD5", file5.GetFirstValue(), RegistryValueKind.String);

					is_Tek5 = ret_file5[0];

				}
				else
				{
					is_Tek5 = Convert.ToString(subKey.GetValue("IMDVR4_version"));
				}

				string[] ret_file = new string[10];

				ret_file[0] = StringTable.GetString(7779);
				ret_file[1] = StringTable.GetString(13068);
				ret_file[2] = Convert.ToString(subKey.GetValue("IMDVR4_path"));
				ret_file[3] = Convert.ToString(subKey.GetValue(StringTable.GetString(12623)));
				ret_file[4] = cipher.Decode(Convert.ToString(subKey.GetValue(StringTable.GetString(12450))));

				// A failed decode is reported to the user and the log, but the row is still
				// returned with a null entry 4.
				if (ret_file[4] == null)
				{
					MessageBox.Show(String.Concat(Resources.DEVICE_PASSWORD_ERROR_MSG, StringTable.GetString(13081), AccessValue(idx - BlobReader.ReadInt32(10372), BlobReader.ReadInt32(10376), "", BlobReader.ReadInt32(10380)), StringTable.GetString(6950)));
					ForwardMessage(StringTable.GetString(6840), String.Concat(StringTable.GetString(13086), AccessValue(idx - BlobReader.ReadInt32(10384), BlobReader.ReadInt32(10388), "", BlobReader.ReadInt32(10392)), StringTable.GetString(6950)));
				}

				ret_file[5] = Convert.ToString(subKey.GetValue("IMDVR4_MD5"));
				ret_file[6] = is_Tek5;
				ret_file[7] = Convert.ToString(subKey.GetValue(StringTable.GetString(12897)));
				ret_file[8] = Convert.ToString(subKey.GetValue(StringTable.GetString(13017)));
				ret_file[9] = Convert.ToString(subKey.GetValue("IMDVR3_version"));

				return ret_file;
			}
			catch (Exception e)
			{
				ForwardMessage(StringTable.GetString(6840), StringTable.GetString(13276) + e.StackTrace);
				string[] ret_Catch = new string[5];
				ret_Catch[0] = "0";
				ret_Catch[1] = Convert.ToString(subKey.GetValue(StringTable.GetString(13017)));
				ret_Catch[2] = Convert.ToString(subKey.GetValue("IMDVR3_version"));
				return ret_Catch;
			}

		}
	}
}
