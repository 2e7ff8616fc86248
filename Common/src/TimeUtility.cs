/*
 * Keeps a clock corrected by the server's time, converts between UTC and device-local time, and
 * holds a buffered date that can be read field by field. SetServerUtcTicks or SetServerUtcSeconds
 * stores the gap between server and device UTC, and every getter adds that gap to DateTime.UtcNow.
 * The local getters also remove the device's UTC-minus-local difference, captured once when the
 * class is initialized. InitDateTime sets s_bufdate from seconds since s_TimeOrigin, ToLocalTime
 * and ToUTCTime shift it, and the Get methods read its parts.
 */
using System;
using UnityEngine;

#region 时间工具类TimeUtility
public class TimeUtility
{
    public static DateTime s_bufdate;
    static DateTime s_TimeOrigin = new DateTime(1970, 1, 1, 0, 0, 0);
    static TimeSpan m_TimeSpanWithServer = TimeSpan.Zero;
	/// <summary>
	/// UtcNow minus Now, for example -8 hours on a UTC+8 device. It is fixed at class
	/// initialization, so a later time-zone change is not picked up.
	/// </summary>
	static TimeSpan m_TimeSpanWithLocal = DateTime.UtcNow - DateTime.Now;
    public TimeUtility() 
    {
    }

    public static void SetServerUtcTicks(long ticks)
    {
        m_TimeSpanWithServer = new DateTime(ticks) - DateTime.UtcNow;
    }

    public static void SetServerUtcSeconds(int seconds)
    {
        // Seconds count from s_TimeOrigin; for example, a server clock 60 s ahead of device UTC
        // stores +1 minute.
        m_TimeSpanWithServer = s_TimeOrigin.AddSeconds(seconds) - DateTime.UtcNow;
    }

    public static DateTime getClientLocalTime()
    {
        // Subtracting the negative offset adds it, so server UTC 00:00 on a UTC+8 device gives
        // 08:00.
        return DateTime.UtcNow + m_TimeSpanWithServer - m_TimeSpanWithLocal;
    }
    public static int getLocalTimeS()
    {
        return getClientLocalTime().Second;
    }
    public static int getLocalTimeM()
    {
        return getClientLocalTime().Minute;
    }
    public static int getLocalTimeH()
    {
        return getClientLocalTime().Hour;
    }
    public static int getLocalTimeY()
    {
        return getClientLocalTime().Year;
    }
    public static int getLocalTimeMonth()
    {
        return getClientLocalTime().Month;
    }
    public static int getLocalTimeDay()
    {
        return getClientLocalTime().Day;
    }

    /// <summary>
    /// 返回以1970年1月1日0时0分0秒到现在的秒的总数
    /// </summary>
    /// <returns></returns>
    public static int getLocalTimeSpanS()
    {
        // Measured from the local clock, so on a UTC+8 device this is 28800 greater than
        // getUtcTimeSpanS.
        TimeSpan _timespan = getClientLocalTime() - s_TimeOrigin;
        return (int)_timespan.TotalSeconds;
    }

    /// <summary>
    /// 返回1970年1月1日0时0分0秒到现在的毫秒的总数
    /// </summary>
    /// <returns></returns>
    public static double getLocalTimeSpanMS()
    {
        TimeSpan _timespan = getClientLocalTime() - s_TimeOrigin;
        return _timespan.TotalMilliseconds;
    }

    //UTC时间
    public static DateTime getClientUTCTime()
    {
        return DateTime.UtcNow + m_TimeSpanWithServer;
    }

    /// <summary>
    /// UTC时间单位毫秒
    /// </summary>
    /// <returns></returns>
    public static int getUtcTimeMS()
    {
        var temp = getClientUTCTime();
        // Only the seconds within the current minute plus milliseconds, so the result runs from 0
        // to 59999.
        return temp.Second * 1000 + temp.Millisecond;
    }

    /// <summary>
    /// UTC时间单位秒
    /// </summary>
    /// <returns></returns>
    public static int getUtcTimeS()
    {
        return getClientUTCTime().Second;
    }
    public static int getUtcTimeM()
    {
        return getClientUTCTime().Minute;
    }
    public static int getUtcTimeH()
    {
        return getClientUTCTime().Hour;
    }
    public static int getUtcTimeYear()
    {
        return getClientUTCTime().Year;
    }
    public static int getUtcTimeMonth()
    {
        return getClientUTCTime().Month;
    }
    public static int getUtcTimeDay()
    {
        return getClientUTCTime().Day;
    }

    /// <summary>
    /// 返回以1970年1月1日UTC时间0时0分0秒到现在的秒的总数
    /// </summary>
    /// <returns></returns>
    public static int getUtcTimeSpanS()
    {
        TimeSpan _timespan = getClientUTCTime() - s_TimeOrigin;
        return (int)_timespan.TotalSeconds;
    }
    #region
    public static void InitDateTime(int seconds)
    {
        s_bufdate =new DateTime(s_TimeOrigin.AddSeconds(seconds).Ticks, DateTimeKind.Utc);

    }
    public static void ToLocalTime()
    {
        if(s_bufdate.Kind==DateTimeKind.Local)
        {
            return;
        }
        // Subtracts the stored offset and marks the value Local; the Kind check above stops a
        // second shift.
        s_bufdate = new DateTime((s_bufdate - m_TimeSpanWithLocal).Ticks, DateTimeKind.Local);
    }
    public static void ToUTCTime()
    {
        if(s_bufdate.Kind==DateTimeKind.Utc)
        {
            return;
        }
        s_bufdate = new DateTime((s_bufdate + m_TimeSpanWithLocal).Ticks, DateTimeKind.Utc);
    }
    public static int GetYear()
    {
        return s_bufdate.Year;
    }
    public static int GetMonth()
    {
        return s_bufdate.Month;
    }
    public static int GetDay()
    {
        return s_bufdate.Day;
    }
    public static int GetHour()
    {
        return s_bufdate.Hour;
    }
    public static int GetMinute()
    {
        return s_bufdate.Minute;
    }
    public static int GetSecond()
    {
        return s_bufdate.Second;
    }
    public static string GetDayOfWeek()
    {
        return s_bufdate.DayOfWeek.ToString();
    }
    public static int GetTimeSpanS()
    {
        // DateTime subtraction ignores Kind, so after ToLocalTime this adds the local offset. For
        // example, InitDateTime(0) then ToLocalTime on a UTC+8 device gives 28800.
        return (int)(s_bufdate - s_TimeOrigin).TotalSeconds;
    }
    #endregion
}
#endregion
