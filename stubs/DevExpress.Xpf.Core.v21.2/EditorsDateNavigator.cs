// Stands in for DevExpress WPF controls: the date navigator (a calendar whose selected dates code reads).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace DevExpress.Xpf.Editors.DateNavigator
{
    public enum DateNavigatorCalendarView
    {
        Month,
        Year,
        Years,
        YearsRange
    }

    public class DateNavigator : Control
    {
        public static readonly DependencyProperty FocusedDateProperty =
            DependencyProperty.Register("FocusedDate", typeof(DateTime), typeof(DateNavigator),
                new FrameworkPropertyMetadata(DateTime.Today));

        private readonly ObservableCollection<DateTime> selectedDates = new ObservableCollection<DateTime>();

        public DateNavigator()
        {
            selectedDates.CollectionChanged += (s, e) => SelectedDatesChanged?.Invoke(this, EventArgs.Empty);
        }

        public DateTime FocusedDate
        {
            get { return (DateTime)GetValue(FocusedDateProperty); }
            set { SetValue(FocusedDateProperty, value); }
        }

        public IList<DateTime> SelectedDates
        {
            get { return selectedDates; }
        }

        public event EventHandler SelectedDatesChanged;
    }
}
