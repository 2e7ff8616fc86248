/*
 * Builds small ScheduleBase subclasses for common timed jobs and hands each one to AppFacade.Sche
 * through _Add. _Add calls Set(0, duration, interval) before registering and returns the schedule
 * to the caller. The fades and ActionSchedule compute progress as fDurationTime / DurationTime,
 * clamped to 0..1. TurnNum and WhenAction pass -1 as the duration and finish by setting IsOver
 * themselves. The nested types are private, so callers only use the factory methods.
 */
using System;
using TalveNia.Framework;
using UnityEngine;

/// <summary>
/// 常用调度任务的创建，创建的任务交给 AppFacade.Sche 每帧执行
/// </summary>
public static class ScheduleCreater
{
    class TurnSchedule : ScheduleBase
    {
        public int Turns;

        public override void ActiveFunction()
        {
            // Turns is decremented on each ActiveFunction call, and IsOver and TimeOverFunction
            // fire when it reaches zero. With num 3 the third call finishes it; with num 0 or less
            // the first call does.
            if (--Turns <= 0)
            {
                IsOver = true;
                TimeOverFunction();
            }
        }
    }

    class WhenSchedule : ScheduleBase
    {
        public Predicate<GameObject> When;
        public Action Then;

        public override void UpdateFunction(float deltaTime)
        {
            // When is called with Sender on each update until it returns true. IsOver is set
            // before Then runs.
            if (When(Sender))
            {
                IsOver = true;
                Then();
            }
        }
    }

    /// <summary>
    /// Moves the sender's UI alpha (NGUI UIRect) from one value to another over the duration.
    /// </summary>
    class FadeSchedule : ScheduleBase
    {
        public float From, To;

        /// <summary>
        /// Linear interpolation. Fading out over 2 s, at fDurationTime 0.5 the alpha is 1 + (0 - 1)
        /// * 0.25 = 0.75.
        /// </summary>
        public override void UpdateFunction(float deltaTime) { _Apply(From + (To - From) * Mathf.Clamp01(fDurationTime / DurationTime)); }

        /// <summary>
        /// Sets exactly To at the end, whatever progress the last update reached.
        /// </summary>
        public override void TimeOverFunction() { _Apply(To); }

        void _Apply(float alpha)
        {
            // If the sender is missing or has no UIRect, the fade changes nothing.
            UIRect rect = Sender == null ? null : Sender.GetComponent<UIRect>();
            if (rect != null) { rect.alpha = alpha; }
        }
    }

    class AudioFadeSchedule : ScheduleBase
    {
        public AudioPlayer Player;
        public float From, To;
        public bool StopAtEnd;

        public override void UpdateFunction(float deltaTime)
        {
            // Unity's bool conversion is false once the player component has been destroyed, so
            // the update is skipped.
            if (Player) { Player.Volume = From + (To - From) * Mathf.Clamp01(fDurationTime / DurationTime); }
        }

        public override void TimeOverFunction()
        {
            if (!Player) { return; }
            Player.Volume = To;
            // With StopAtEnd, the manager stops and destroys the player after its volume is set to
            // To.
            if (StopAtEnd) { AppFacade.Audios.RemoveAudioObject(Player); }
        }
    }

    class ActionSchedule : ScheduleBase
    {
        public Action<float> Action;

        public override void UpdateFunction(float deltaTime) { Action(Mathf.Clamp01(fDurationTime / DurationTime)); }
    }

    static ScheduleBase _Add(ScheduleBase schedule, float duration, float interval)
    {
        schedule.Set(0f, duration, interval);
        AppFacade.Sche.AddSchedule(schedule);
        return schedule;
    }

    /// <summary>
    /// Over after <paramref name="num"/> turns of <paramref name="interval"/> seconds.
    /// </summary>
    public static ScheduleBase TurnNum(int num, float interval)
    {
        return _Add(new TurnSchedule { Turns = num }, -1f, interval);
    }

    /// <summary>
    /// Checks the predicate with the sender every frame; the first time it holds, runs the action.
    /// </summary>
    public static ScheduleBase WhenAction(Predicate<GameObject> when, Action action)
    {
        return _Add(new WhenSchedule { When = when, Then = action }, -1f, 0f);
    }

    public static ScheduleBase FadeIn(float duration)
    {
        return _Add(new FadeSchedule { From = 0f, To = 1f }, duration, 0f);
    }

    public static ScheduleBase FadeOut(float duration)
    {
        return _Add(new FadeSchedule { From = 1f, To = 0f }, duration, 0f);
    }

    public static ScheduleBase AudioFadeIn(AudioPlayer player, float duration)
    {
        // The target is the player's volume at the moment the schedule is created; interpolation
        // starts from 0.
        return _Add(new AudioFadeSchedule { Player = player, From = 0f, To = player.Volume }, duration, 0f);
    }

    public static ScheduleBase AudioFadeOut(AudioPlayer player, float duration, bool stopAtEnd)
    {
        return _Add(new AudioFadeSchedule { Player = player, From = player.Volume, To = 0f, StopAtEnd = stopAtEnd }, duration, 0f);
    }

    /// <summary>
    /// Calls the action every frame with the progress from 0 to 1 over the duration.
    /// </summary>
    public static ScheduleBase ScheduleAction(Action<float> action, float duration)
    {
        return _Add(new ActionSchedule { Action = action }, duration, 0f);
    }
}
