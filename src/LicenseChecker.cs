/*
 * Compares a day against a stored due date: it is valid only when strictly earlier, and the
 * remaining days are counted on dates alone.
 */
using System;

namespace WebFill
{
	/// <summary>
	/// Summary description for LicenseChecker.
	/// </summary>
	public class LicenseChecker
	{
		private DateTime dueDate;
		public LicenseChecker()
		{
		}
		public bool IsDateValidate(DateTime today)
		{
			if (today<dueDate)
				return true;
			else
				return false;
		}
		public int GetLeftDays(DateTime today)
		{
			return (this.dueDate.Date-today.Date).Days;
		}
	}
}
