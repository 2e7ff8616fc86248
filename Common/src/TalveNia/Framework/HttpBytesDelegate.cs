/*
 * Runs byte-array HTTP GET and POST requests one at a time and queues the rest in the order they
 * arrive. Request records come from a pool and go back to it when a request finishes or is given
 * up. Response and failure callbacks from the HTTP library are scheduled for the next frame. That
 * frame's handler then calls the success callback, retries, or reports the failure for the current
 * request, and starts the next queued one. Init must run first so that connection failures reach
 * this class.
 */
namespace TalveNia.Framework
{
    using System;
    using System.Collections.Generic;
    using TalveNia.HttpLib;
    using UnityEngine;

    public class HttpBytesDelegate : IHttpDelegate<byte[], byte[]>
    {
        private class SRequestParam
        {
            public string url;
            /// <summary>
            /// Holds the POST body until the response arrives, then is overwritten with the
            /// response bytes. Null means a GET.
            /// </summary>
            public byte[] paramters;
            public Action<byte[]> successCallback;
            public int retryTimes;
        }

        /// <summary>
        /// Null when no request is in flight, which is what IsConnectOccupied checks.
        /// </summary>
        private SRequestParam m_CurrRequestParam;
        private float m_fcostTime;

        private Queue<SRequestParam> m_WaittingList = new Queue<SRequestParam>();

        private Stack<SRequestParam> m_ParamPool = new Stack<SRequestParam>();

        private Exception m_ConnectException;

        public Request.ConnectionIssue OnConnectFailed;

        public bool IsConnectOccupied
        {
            get { return m_CurrRequestParam != null; }
        }

        public bool Init()
        {
            // The subscription is made even when the method returns false because there is no
            // network.
            TalveNia.HttpLib.Request.ConnectFailed += _OnConnectFailed;

            // 检测网络
            return Application.internetReachability != NetworkReachability.NotReachable;
        }

        public void Get(string URL, Action<byte[]> SuccessCallback)
        {
            var _params = _NewParams();
            _params.url = URL;
            _params.successCallback = SuccessCallback;
            _SendRequest(_params);
        }

        public void Post(string URL, byte[] Paramters, Action<byte[]> SuccessCallback)
        {
            var _params = _NewParams();
            _params.url = URL;
            _params.paramters = Paramters;
            _params.successCallback = SuccessCallback;
            _SendRequest(_params);
        }

        public void ClearWaittingQueue()
        {
            // Only pending requests are dropped; the in-flight one still completes, and the
            // dropped records are not returned to the pool.
            m_WaittingList.Clear();
        }

        protected virtual void _OnConnectFailed(Exception ex)
        {
            // Kept so the next-frame failure handler can pass it on.
            m_ConnectException = ex;
            AppFacade.Sche.ScheduleNextFrame(_FailedCallbackMainThread);
        }

        private void _SendRequest(SRequestParam _params)
        {
            if (IsConnectOccupied)
            {
                m_WaittingList.Enqueue(_params);
                return;
            }

            m_ConnectException = null;
            m_CurrRequestParam = _params;
            // A null body selects GET, so a Post with a null body is sent as a GET.
            if (_params.paramters == null)
                Request.Get(_params.url, _onResponseCallback);
            else
                Request.Post(_params.url, _params.paramters, _onResponseCallback);
        }

        private void _onResponseCallback(byte[] bytesArr)
        {
            // The record's body field is reused to carry the response to the next-frame handler.
            m_CurrRequestParam.paramters = bytesArr;

            AppFacade.Sche.ScheduleNextFrame(_SucceedCallbcakMainThread);
        }

        private void _SucceedCallbcakMainThread()
        {
            if (m_CurrRequestParam == null)
                return;

            m_CurrRequestParam.successCallback(m_CurrRequestParam.paramters);

            // The record is pooled only after the callback returns.
            _DeleteParam(m_CurrRequestParam);
            m_CurrRequestParam = null;

            if (m_WaittingList.Count > 0)
                _SendRequest(m_WaittingList.Dequeue());
        }

        private void _FailedCallbackMainThread()
        {
            if (m_CurrRequestParam == null)
                return;

            // Clearing the current request first lets _SendRequest resend this one instead of
            // queueing it.
            var _params = m_CurrRequestParam;
            m_CurrRequestParam = null;

            // 重试
            if (_params.retryTimes > 3)
            {
                _DeleteParam(_params);

                // 连接失败回包
                if (OnConnectFailed != null)
                {
                    OnConnectFailed(m_ConnectException);
                    // The exception is cleared only when a handler received it.
                    m_ConnectException = null;
                }
                else
                {
                    ConsoleHelper.LogError("<NetworkManager> OnConnectFailed " + m_ConnectException.Message);
                }

                // The queue keeps going even after a request is abandoned.
                if (m_WaittingList.Count > 0)
                    _SendRequest(m_WaittingList.Dequeue());

                return;
            }

            // A record starts at zero, and the count goes 0→1→2→3→4 across four failed attempts.
            // The fifth failure sees 4 > 3 and gives up, so there are five attempts in all.
            ++_params.retryTimes;
            _SendRequest(_params);
        }

        private SRequestParam _NewParams()
        {
            if (m_ParamPool.Count > 0)
                return m_ParamPool.Pop();
            return new SRequestParam();
        }

        private void _DeleteParam(SRequestParam _params)
        {
            _params.url = null;
            _params.successCallback = null;
            _params.paramters = null;
            _params.retryTimes = 0;
            m_ParamPool.Push(_params);
        }
    }
}
