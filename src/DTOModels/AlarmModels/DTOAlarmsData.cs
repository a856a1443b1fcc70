/*
 * Value type carrying a page count and a first date for alarm data.
 */
using System;

namespace Step.Model.DTOModels.AlarmModels
{
    public struct DTOAlarmsData
    {
        public int Pages;
        public DateTime FirstDate;
    }
}
