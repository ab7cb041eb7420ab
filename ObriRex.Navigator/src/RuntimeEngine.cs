using System;
using System.Globalization;
using Microsoft.Win32;

namespace ObriRex.Navigator
{
	/// <summary>
	/// The library's licence check. No runtime key is made or accepted, so the library always
	/// runs as an evaluation copy; its trial runs for TrialPeriod days from the first use, which
	/// is recorded under the user's registry key of the product.
	/// </summary>
	internal static class RuntimeEngine
	{
		private const int TrialPeriod = 30;
		private const string KeyName = @"SOFTWARE\ObriRex\Components\ActionSetNavigators_VS2005";
		private const string FirstUseValue = "FirstUse";

		internal static bool IsEval
		{
			get
			{
				return true;
			}
		}

		/// <summary>
		/// Days left of the trial; zero or less once it has expired.
		/// </summary>
		internal static int TrialDaysLeft
		{
			get
			{
				DateTime? firstUse = FirstUse;
				return firstUse.HasValue ? TrialPeriod - (DateTime.Today - firstUse.Value).Days : 0;
			}
		}

		internal static string GetPublicRuntimeKey()
		{
			return string.Empty;
		}

		/// <summary>
		/// The recorded day of first use; today is recorded when none is. A recorded value that
		/// cannot be read, or a day later than today, gives null: the trial is over.
		/// </summary>
		private static DateTime? FirstUse
		{
			get
			{
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
				{
					object recorded = key.GetValue(FirstUseValue);
					if (recorded == null)
					{
						key.SetValue(FirstUseValue, DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
						return DateTime.Today;
					}
					DateTime firstUse;
					if (!DateTime.TryParseExact(recorded as string, "yyyy-MM-dd",
						CultureInfo.InvariantCulture, DateTimeStyles.None, out firstUse)
						|| firstUse > DateTime.Today)
					{
						return null;
					}
					return firstUse;
				}
			}
		}
	}
}
