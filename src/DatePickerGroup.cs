using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Raised with the date the group's wheels now show, after it was kept valid and within range.
/// </summary>
public delegate void OnDateUpdate(DateTime date);

/// <summary>
/// A set of DatePicker wheels that together choose one date between _minDate and _maxDate.
/// </summary>
public class DatePickerGroup : MonoBehaviour
{
    public DateTime _minDate = DateTime.MinValue;
    public DateTime _maxDate = DateTime.MaxValue;
    public DateTime _selectDate = DateTime.Now;
    public List<DatePicker> _datePickerList = new List<DatePicker>();

    /// <summary>
    /// The date chosen last, shared by every group.
    /// </summary>
    public static DateTime _selectTime;

    public event OnDateUpdate _OnDateUpdate;

    /// <summary>
    /// Keeps _selectDate within the range and shows it on the wheels.
    /// </summary>
    public void Init()
    {
        _selectDate = Clamp(_selectDate);
        _selectTime = _selectDate;
        foreach (DatePicker picker in _datePickerList)
        {
            picker.group = this;
            picker.Show(_selectDate);
        }
    }

    /// <summary>
    /// Called by a wheel that turned: builds the date from the wheels' values (parts without a
    /// wheel come from _selectDate), fixes a day past the month's end (Feb 30 becomes Feb 28 or
    /// 29), keeps it within the range, shows it back on the wheels and raises _OnDateUpdate.
    /// </summary>
    public void onDateUpdate()
    {
        DateTime cur = _selectDate;
        int[] parts = { cur.Year, cur.Month, cur.Day, cur.Hour, cur.Minute };
        foreach (DatePicker picker in _datePickerList)
        {
            parts[(int)picker.dateType] = picker.Value;
        }
        int year = Math.Clamp(parts[0], 1, 9999);
        int month = Math.Clamp(parts[1], 1, 12);
        int day = Math.Clamp(parts[2], 1, DateTime.DaysInMonth(year, month));
        DateTime date = Clamp(new DateTime(year, month, day, Math.Clamp(parts[3], 0, 23), Math.Clamp(parts[4], 0, 59), 0));

        _selectDate = date;
        _selectTime = date;
        foreach (DatePicker picker in _datePickerList)
        {
            picker.Show(date);
        }
        if (_OnDateUpdate != null)
        {
            _OnDateUpdate(date);
        }
    }

    private DateTime Clamp(DateTime date)
    {
        if (date < _minDate) return _minDate;
        if (date > _maxDate) return _maxDate;
        return date;
    }
}
