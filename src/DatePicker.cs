using System;
using UnityEngine;

/// <summary>
/// One wheel of a DatePickerGroup: it holds one part of the date and tells the group when that
/// value changes.
/// </summary>
public class DatePicker : MonoBehaviour
{
    public enum DateType { Year, Month, Day, Hour, Minute }

    public DateType dateType;
    public DatePickerGroup group;

    private int current;

    /// <summary>
    /// Setting a new value makes the group rebuild its date, which may correct this wheel again.
    /// </summary>
    public int Value
    {
        get { return current; }
        set
        {
            if (current == value) return;
            current = value;
            if (group != null)
            {
                group.onDateUpdate();
            }
        }
    }

    /// <summary>
    /// Shows this wheel's part of the date without telling the group.
    /// </summary>
    public void Show(DateTime date)
    {
        int[] parts = { date.Year, date.Month, date.Day, date.Hour, date.Minute };
        current = parts[(int)dateType];
    }
}
