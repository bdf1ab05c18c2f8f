/*
 * Builds the month choices for a combo box, newest first, in the form "month name year", with
 * names taken from the Czech culture. Every month of the current year is always included. If more
 * months are asked for than have passed this year, the missing ones come from the end of the
 * previous year.
 */
using Client.ISServiceRef;
using Client.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Client.Helpers
{
    public static class MonthComboBoxDataHelper
    {
        /// <summary>
        /// Metóda, ktorá vráti list objektov typu MonthComboBoxData pre aktuálny mesiac a daný počet mesiacov dozadu od tohto mesiaca
        /// </summary>
        /// <param name="monthsNeeded">Počet mesiacov do minulosti do ktorých sa má vrátiť</param>
        public static IEnumerable<MonthComboBoxData> GetMonthComboBoxData(int monthsNeeded)
        {
            List<MonthComboBoxData> monthComboBoxData = new List<MonthComboBoxData>();

            int currentYear = DateTime.Now.Year;
            int currentMonth = DateTime.Now.Month;
            int lastYear = currentYear - 1;

            CultureInfo culture = new CultureInfo("cs-CZ");

            // With monthsNeeded 5 in March, this is 2, so November and December of last year are
            // added. With monthsNeeded 2 in March it is negative, and no month from last year is
            // added.
            int monthsBeforeThisYear = monthsNeeded - currentMonth;

            if (monthsBeforeThisYear > 0)
            {
                for (int i = 12; i > 12 - monthsBeforeThisYear; i--)
                {
                    MonthComboBoxData monthCombo = new MonthComboBoxData();
                    monthCombo.Year = lastYear;
                    monthCombo.Month = i;
                    monthCombo.DisplayName = $"{culture.DateTimeFormat.GetMonthName(i)} {lastYear}";
                    monthComboBoxData.Add(monthCombo);
                }
            }

            // The months were added from December downward, so this turns them into ascending
            // order, e.g. November, December.
            monthComboBoxData.Reverse();

            List<MonthComboBoxData> monthsInCurrentYear = new List<MonthComboBoxData>();

            for (int i = currentMonth; i > 0; i--)
            {
                MonthComboBoxData monthCombo = new MonthComboBoxData();
                monthCombo.Year = currentYear;
                monthCombo.Month = i;
                monthCombo.DisplayName = $"{culture.DateTimeFormat.GetMonthName(i)} {currentYear}";
                monthsInCurrentYear.Add(monthCombo);
            }

            // This turns January to the current month into ascending order, so that the whole list
            // runs oldest to newest before the last reverse.
            monthsInCurrentYear.Reverse();
            monthComboBoxData.AddRange(monthsInCurrentYear);

            // Newest first: for the March example the list becomes March, February, January,
            // December, November.
            monthComboBoxData.Reverse();

            return monthComboBoxData;
        }
    }
}
