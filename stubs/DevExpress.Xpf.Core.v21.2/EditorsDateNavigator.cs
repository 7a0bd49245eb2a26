// Stands in for DevExpress WPF controls: the date navigator (a calendar whose focused and selected dates code reads).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.DateNavigator
{
    public enum DateNavigatorCalendarView
    {
        Month
    }

    // Focusing a date selects it, as a click on the date would.
    public class DateNavigator : Control
    {
        public static readonly DependencyProperty FocusedDateProperty =
            DependencyProperty.Register("FocusedDate", typeof(DateTime), typeof(DateNavigator),
                new FrameworkPropertyMetadata(DateTime.Today, (d, e) => ((DateNavigator)d).SelectDate((DateTime)e.NewValue)));
        public static readonly DependencyProperty CalendarViewProperty =
            DependencyProperty.Register("CalendarView", typeof(DateNavigatorCalendarView), typeof(DateNavigator));

        /// <summary>
        /// The selected dates are private here, while the DevExpress DateNavigator exposes them
        /// through its public SelectedDates property.
        /// </summary>
        private readonly List<DateTime> selectedDates = new List<DateTime>();

        public DateNavigator()
        {
            Workdays = new ObservableCollection<DayOfWeek>();
        }

        public DateTime FocusedDate
        {
            get { return (DateTime)GetValue(FocusedDateProperty); }
            set { SetValue(FocusedDateProperty, value); }
        }

        public DateNavigatorCalendarView CalendarView
        {
            get { return (DateNavigatorCalendarView)GetValue(CalendarViewProperty); }
            set { SetValue(CalendarViewProperty, value); }
        }

        public ObservableCollection<DayOfWeek> Workdays { get; }

        public event EventHandler SelectedDatesChanged;

        private void SelectDate(DateTime date)
        {
            if (selectedDates.Count == 1 && selectedDates[0] == date.Date)
                return;
            selectedDates.Clear();
            selectedDates.Add(date.Date);
            SelectedDatesChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
