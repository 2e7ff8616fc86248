/*
 * Contract for a request sender: GET and POST with a success callback, a busy flag, and dropping
 * queued requests.
 */
using System;

namespace TalveNia.Framework
{
    /// <summary>
    /// HTTP请求代理：请求排队逐个发送，结果在主线程回调
    /// </summary>
    public interface IHttpDelegate<TParam, TResult>
    {
        bool IsConnectOccupied { get; }
        bool Init();
        void Get(string URL, Action<TResult> SuccessCallback);
        void Post(string URL, TParam Paramters, Action<TResult> SuccessCallback);
        void ClearWaittingQueue();
    }
}
