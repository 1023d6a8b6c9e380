/*
 * Validates a URL and then checks that its port lies in one of a set of allowed ranges. The ranges
 * are parsed by the constructor from strings holding either one port or a low,high pair. The
 * static CheckURL runs CheckMethod's general URL check first and tests the port only after that
 * passes.
 */
using System;

namespace lorrevia.com.Bridge.Common
{
	public class CheckServerPort
	{

		/// <summary>
		/// Non-OK results from CheckMethod are cast into this enum by numeric value, so these
		/// values have to match that enum's; PortNumberError is added by this class.
		/// </summary>
		public enum CheckURLResult
        {
			/// <summary>
			/// ＯＫ
			/// </summary>
			OK = 100,

			/// <summary>
			/// ホストが見付からない
			/// </summary>
			HostNotFound = 200,

			/// <summary>
			/// IPタイプエラー
			/// </summary>
			IPTypeError = 300,

			/// <summary>
			/// URLフォーマットエラー
			/// </summary>
			URLFormatError = 400,

			/// <summary>
			/// ポート番号エラー
			/// </summary>
			PortNumberError = 500
		}

		public struct PortRange
        {
			public int Low;

			public int High;
        }

		public PortRange[] PortRanges
        {
			get;
			private set;
        }

		public static CheckURLResult CheckURL(string inURL, CheckServerPort inCheckServerPort, CheckMethod.CheckURLTypeCode inCheckURLType)
        {
			Uri outUri; // Ignore.

			return CheckServerPort.CheckURL(inURL, inCheckServerPort, inCheckURLType, out outUri);
        }

		/// <summary>
		/// URLが適正かチェック
		/// </summary>
		public static CheckURLResult CheckURL(string inURL, CheckServerPort inCheckServerPort, CheckMethod.CheckURLTypeCode inCheckURLType, out Uri outUri)
        {
			CheckMethod.CheckURLResult CheckResult = CheckMethod.CheckURL(inURL, inCheckURLType, out outUri);
			if (CheckResult != CheckMethod.CheckURLResult.OK)
            {
				return (CheckURLResult)CheckResult;
			}

			// outUri is read only after CheckMethod reports OK.
			if (inCheckServerPort.CheckPortNumber(outUri.Port) == false)
            {
				return CheckURLResult.PortNumberError;
			}

			return CheckURLResult.OK;
		}
		/// <summary>
		/// Returns true at the first range whose inclusive bounds hold the port, e.g. 8080 against
		/// 8000,8100; with no ranges it always returns false.
		/// </summary>
		public bool CheckPortNumber(int inPortNumber)
		{
			for (int ii = 0; ii < this.PortRanges.Length; ii++)
            {
				if ((inPortNumber >= this.PortRanges[ii].Low) && (inPortNumber <= this.PortRanges[ii].High))
                {
					return true;
                }
            }
			return false;
		}

		/// <summary>
		/// Builds one range per input string, in the same order; any malformed entry throws
		/// UserException.
		/// </summary>
		public CheckServerPort(string[] inCSVStrings)
        {
			this.PortRanges = new PortRange[inCSVStrings.Length];
			for (int ii = 0; ii < inCSVStrings.Length; ii++)
            {
				string CSVString = inCSVStrings[ii].Trim();
				CSV csv = new CSV(CSVString, CSV.StringStyle.TrimAndUnquote);
				if (csv.Items.Length == 1)
                {
					// "443" gives Low = High = 443.
					if (int.TryParse(csv[0], out this.PortRanges[ii].Low) == false)
						throw new UserException("PortRange Error(LowValue):" + CSVString);
					this.PortRanges[ii].High = this.PortRanges[ii].Low;
				}
				else if (csv.Items.Length == 2)
				{
					if (int.TryParse(csv[0], out this.PortRanges[ii].Low) == false)
						throw new UserException("PortRange Error(LowValue):" + CSVString);
					if (int.TryParse(csv[1], out this.PortRanges[ii].High) == false)
						throw new UserException("PortRange Error(HighValue):" + CSVString);
					// "8100,8000" is rejected here, while equal bounds pass.
					if (this.PortRanges[ii].Low > this.PortRanges[ii].High)
						throw new UserException("PortRange Error(Low>High):" + CSVString);
				}
				else
                {
					throw new UserException("PortRange Error(ItemCount):" + CSVString);
				}
			}
		}
	}
}
