/*
 * Checks the client logic that runs without a window: the month list for the picker, the
 * attendance statistics summed from a fixed month of records, and whether the start page named in
 * App.xaml is compiled into the client.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Resources;
using System.Xml.Linq;
using Client.DataStructures;
using Client.Helpers;
using Client.ISServiceRef;
using Client.ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client's logic that needs no window.
    /// </summary>
    public class ClientTests
    {
        [Fact]
        public void The_month_list_runs_back_from_the_current_month_into_last_year()
        {
            var now = DateTime.Now;
            // Asking for three more months than have passed this year makes the list run back past
            // January into last year.
            var months = MonthComboBoxDataHelper.GetMonthComboBoxData(now.Month + 3).ToList();

            Assert.Equal(now.Month + 3, months.Count);
            // Counting back from the first of the current month gives the expected year and month
            // of each entry, newest first.
            var expected = Enumerable.Range(0, months.Count).Select(i => new DateTime(now.Year, now.Month, 1).AddMonths(-i));
            Assert.Equal(expected.Select(x => (x.Year, x.Month)), months.Select(x => (x.Year, x.Month)));
            // The first entry's display name is the Czech name of the current month, followed by
            // the year.
            Assert.Equal(new CultureInfo("cs-CZ").DateTimeFormat.GetMonthName(now.Month) + " " + now.Year, months[0].DisplayName);
        }

        /// <summary>
        /// The event names are those the database is seeded with, which the statistics compare
        /// against the client's resources.
        /// </summary>
        private static AttendanceRecordDto Record(string eventName, int day, int hour, int minute = 0)
        {
            // Every record falls in March 2026, so the day argument alone fixes the date.
            return new AttendanceRecordDto
            {
                AttendanceEventType = new AttendanceEventTypeDto { Name = eventName },
                TimeStamp = new DateTime(2026, 3, day, hour, minute, 0)
            };
        }

        [Fact]
        public void Attendance_statistics_add_up_a_months_hours()
        {
            var month = new MonthlyAttendanceData
            {
                AttendanceRecords = new[]
                {
                    Record("Příchod", 2, 8), Record("Odchod na oběd", 2, 12), Record("Příchod z oběda", 2, 12, 30), Record("Odchod", 2, 16, 30),
                    Record("Příchod", 3, 8), Record("Odchod k lékaři", 3, 10), Record("Příchod od lékaře", 3, 11, 30), Record("Odchod", 3, 16),
                    Record("Příchod", 4, 8),
                    // Thursday to Monday: three weekdays of eight hours; then half a day.
                    Record("Začátek dovolené", 5, 8), Record("Konec dovolené", 9, 16),
                    Record("Začátek dovolené", 11, 9), Record("Konec dovolené", 11, 13, 30),
                }
            };

            // With initCharts false, no chart series are built, as the null check at the end
            // shows.
            var statistics = new AttendanceStatisticsViewModel(month, initCharts: false);

            Assert.Equal(0.5, statistics.LunchBreakHours);
            Assert.Equal(1.5, statistics.MedicalLeaveHours);
            // Vacation hours are three full days of eight hours plus 9:00 to 13:30 on the 11th, so
            // 24 + 4.5.
            Assert.Equal(28.5, statistics.VacationHours);
            // Day 2 spans 8.5 hours and day 3 spans 8; the lone arrival on day 4 adds nothing to
            // the total.
            Assert.Equal(16.5 + 28.5, statistics.TotalHours);
            // Work hours are 16.5 − 0.5 lunch − 1.5 medical.
            Assert.Equal(14.5, statistics.WorkHours);
            Assert.Null(statistics.HourDistributionSeries);
        }

        /// <summary>
        /// WPF looks the page that App.xaml starts at up among the pages compiled into Client.exe,
        /// by its path in lower case.
        /// </summary>
        [Fact]
        public void The_start_page_is_among_the_clients_compiled_pages()
        {
            // The App.xaml path climbs four directories from the test output folder into the
            // client's source tree.
            var app = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../Client/src/App.xaml"));
            // The page is compiled as .baml, so the .xaml extension is swapped before the name is
            // compared.
            var startPage = Path.ChangeExtension((string)app.Root.Attribute("StartupUri"), ".baml").ToLowerInvariant();

            using (var reader = new ResourceReader(typeof(LoginViewModel).Assembly.GetManifestResourceStream("Client.g.resources")))
                Assert.Contains(startPage, reader.Cast<DictionaryEntry>().Select(x => (string)x.Key));
        }
    }
}
