/*
 * Wraps a date group header for the agenda list: it takes its date from the group's value and
 * reports whether that date is today.
 */
using DevExpress.Maui.CollectionView;
using DevExpress.Maui.Mvvm;
using System;

namespace DevExpress.Maui.Scheduler {
    public class AgendaHeaderItemViewModel : ItemViewModel
{
    internal AgendaHeaderItemViewModel(GroupInfo info)
    {
        Date = (DateTime)info.GroupValue;
    }

    public DateTime Date { get; }

    public bool IsToday { get { return Date.Date == DateTime.Today; } }
}
}
