// Stand-in for DevComponents DotNetBar's DateTimeInput editor: a DateTimePicker editing its DateTime Value.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        public DateTimeInput()
        {
            Format = DateTimePickerFormat.Short;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// ButtonDropDown.Visible is only stored; the DateTimePicker always shows its own drop-down
        /// button whatever it is set to.
        /// </summary>
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings();
        public MonthCalendarItem MonthCalendar { get; } = new MonthCalendarItem();

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>下拉月历的设置：只保存</summary>
    public class MonthCalendarItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public DateTime DisplayMonth { get; set; }
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
    }
}
