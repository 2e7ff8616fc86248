/*
 * Manages assets in three ways. Resources loads are synchronous and cached by path. Queued loads
 * complete on the next Tick. HTTP downloads go through HttpLib, and their callbacks return to the
 * main thread via AppFacade.Sche. The load queue and a count of pending downloads together drive
 * IsOccupied. The nested AssetBundleDownloader fetches a file list, then downloads its entries one
 * at a time and writes each under persistentDataPath. The manager holds at most one downloader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TalveNia.HttpLib;
using UnityEngine;
using Object = UnityEngine.Object;

namespace TalveNia.Framework
{
    /// <summary>
    /// 资源加载管理器：Resources加载（同步、异步、缓存）和通过HttpLib下载
    /// </summary>
    public class AssetsManager : ITicker
    {
        /// <summary>
        /// 下载 AssetsUrl 下 files.txt 列出的所有AssetBundle，保存到persistentDataPath
        /// </summary>
        public class AssetBundleDownloader : IDisposable
        {
            public const string FileList = "files.txt";

            private readonly AssetsManager m_owner;
            /// <summary>
            /// Null until the file list arrives; Progress and IsDone treat that state as not
            /// started.
            /// </summary>
            private string[] m_files;
            /// <summary>
            /// Index of the next file to fetch, which is also the number of files handled so far,
            /// whether each succeeded or failed.
            /// </summary>
            private int m_done;
            private bool m_bDisposed;

            public AssetBundleDownloader(AssetsManager owner)
            {
                m_owner = owner;
                owner.DownLoadText(StartUpConstValue.AssetsUrl + "/" + FileList, _OnFileList);
            }

            /// <summary>
            /// A disposed downloader counts as done, so a failed file list also ends IsDownloading.
            /// </summary>
            public bool IsDone { get { return m_bDisposed || (m_files != null && m_done == m_files.Length); } }

            /// <summary>
            /// Examples: before the list arrives 0, for an empty list 1, with 3 of 4 files handled
            /// 0.75.
            /// </summary>
            public float Progress { get { return m_files == null ? 0f : m_files.Length == 0 ? 1f : (float)m_done / m_files.Length; } }

            void _OnFileList(string text)
            {
                if (m_bDisposed) { return; }
                if (text == null)
                {
                    ConsoleHelper.LogError("<AssetsManager> download failed: " + FileList);
                    Dispose();
                    return;
                }
                // Splits on both newline characters and drops blank entries, so CRLF text yields
                // plain file names.
                m_files = text.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                _Next();
            }

            void _Next()
            {
                // Downloads are chained, because each completion increments m_done and calls _Next
                // again. Only one file is in flight at a time.
                if (m_bDisposed || IsDone) { return; }
                string file = m_files[m_done];
                m_owner._DownLoadBytes(StartUpConstValue.AssetsUrl + "/" + file, bytes =>
                {
                    if (m_bDisposed) { return; }
                    if (bytes != null)
                    {
                        // The entry is a path relative to persistentDataPath and may include
                        // folders, so its directory is created first.
                        string path = Path.Combine(Application.persistentDataPath, file);
                        Directory.CreateDirectory(Path.GetDirectoryName(path));
                        File.WriteAllBytes(path, bytes);
                    }
                    else
                    {
                        ConsoleHelper.LogError("<AssetsManager> download failed: " + file);
                    }
                    // A failed file still advances the index, so the remaining entries are still
                    // fetched but that file is not written.
                    m_done++;
                    _Next();
                });
            }

            public void Dispose()
            {
                // This only sets a flag. Requests already sent still complete, and their callbacks
                // return early.
                m_bDisposed = true;
            }
        }

        private struct LoadOrder
        {
            public string path;
            public Action<Object> callback;
        }

        private readonly Dictionary<string, Object> m_cache = new Dictionary<string, Object>();
        private readonly List<LoadOrder> m_loadQueue = new List<LoadOrder>();
        private AssetBundleDownloader m_downloader;
        private int m_downloading;

        public bool IsDownloaderEnable { get { return m_downloader != null; } }

        public AssetBundleDownloader Downloader { get { return m_downloader; } }

        public float DownloadProgress { get { return m_downloader == null ? 0f : m_downloader.Progress; } }

        public bool IsDownloading { get { return m_downloader != null && !m_downloader.IsDone; } }

        /// <summary>
        /// Busy while asynchronous loads or downloads are waiting.
        /// </summary>
        public bool IsOccupied { get { return m_loadQueue.Count > 0 || m_downloading > 0; } }

        public bool Init(Facade facade) { return true; }

        /// <summary>
        /// Asynchronous loads ordered before this frame finish here.
        /// </summary>
        public void Tick()
        {
            // The queue is copied and cleared before any callback runs. A callback that queues
            // another load is therefore served on a later Tick, not in this loop.
            if (m_loadQueue.Count == 0) { return; }
            LoadOrder[] orders = m_loadQueue.ToArray();
            m_loadQueue.Clear();
            foreach (LoadOrder order in orders)
            {
                Object asset = GetResource(order.path);
                if (order.callback != null) { order.callback(asset); }
            }
        }

        public void Clear()
        {
            m_cache.Clear();
        }

        public void Destroy()
        {
            Clear();
            m_loadQueue.Clear();
            if (m_downloader != null)
            {
                m_downloader.Dispose();
                m_downloader = null;
            }
        }

        public Object GetResource(string path)
        {
            return GetResource<Object>(path);
        }

        public T GetResource<T>(string path) where T : Object
        {
            Object asset;
            // A cached asset of another type is ignored. The path is loaded again as T, and a
            // successful load replaces the cache entry.
            if (m_cache.TryGetValue(path, out asset) && asset is T)
            {
                return (T)asset;
            }
            T loaded = Resources.Load<T>(path);
            // A failed load caches nothing, so the next call tries Resources again.
            if (loaded != null)
            {
                m_cache[path] = loaded;
            }
            return loaded;
        }

        /// <summary>
        /// 预加载到缓存，完成后回调（下一帧）
        /// </summary>
        public void PreloadAsset(string path, Action<Object> callback)
        {
            m_loadQueue.Add(new LoadOrder { path = path, callback = callback });
        }

        public void LoadAsset(string path, Action<Object> callback)
        {
            PreloadAsset(path, callback);
        }

        public void UnLoadAsset(string path)
        {
            m_cache.Remove(path);
        }

        public void UnLoadAsset(Object asset)
        {
            // Loops over a copy so entries can be removed during the loop. Every path that maps to
            // this asset is dropped before Resources unloads it.
            foreach (KeyValuePair<string, Object> pair in new List<KeyValuePair<string, Object>>(m_cache))
            {
                if (pair.Value == asset) { m_cache.Remove(pair.Key); }
            }
            Resources.UnloadAsset(asset);
        }

        public void DownLoadText(string url, Action<string> callback)
        {
            // Null bytes are passed on as null text; otherwise the bytes are decoded as UTF-8.
            _DownLoadBytes(url, bytes => callback(bytes == null ? null : Encoding.UTF8.GetString(bytes)));
        }

        public void DownLoadTexture(string url, Action<Texture> callback)
        {
            _DownLoadBytes(url, bytes =>
            {
                Texture2D tex = null;
                if (bytes != null)
                {
                    // LoadImage resizes the texture to the decoded image, so the initial size does
                    // not matter.
                    tex = new Texture2D(2, 2);
                    tex.LoadImage(bytes);
                }
                callback(tex);
            });
        }

        public void DownLoadAudio(string url, Action<AudioClip> callback)
        {
            _DownLoadBytes(url, bytes => callback(bytes == null ? null : new AudioClip { name = Path.GetFileNameWithoutExtension(url) }));
        }

        public void DownLoadAssetBundle(string url, Action<AssetBundle> callback)
        {
            _DownLoadBytes(url, bytes => callback(AssetBundle.LoadFromMemory(bytes)));
        }

        public void DownloadAllAssetbundles()
        {
            // Disposing the previous downloader makes its pending callbacks return early once the
            // new one replaces it.
            if (m_downloader != null) { m_downloader.Dispose(); }
            m_downloader = new AssetBundleDownloader(this);
        }

        /// <summary>
        /// Fetches on a pool thread; the callback runs on the main thread next frame, with null on failure.
        /// </summary>
        void _DownLoadBytes(string url, Action<byte[]> callback)
        {
            // Incremented before the request and decremented only inside the next-frame callback.
            // IsOccupied stays true until the caller's callback runs.
            m_downloading++;
            Action<byte[]> done = bytes => AppFacade.Sche.ScheduleNextFrame(() =>
            {
                m_downloading--;
                callback(bytes);
            });
            // The success path and the error handler both go through done. A failed request
            // therefore still balances the counter and delivers null.
            Request.GetEx(url, stream =>
            {
                using (MemoryStream mem = new MemoryStream())
                {
                    stream.CopyTo(mem);
                    done(mem.ToArray());
                }
            }, ex => done(null));
        }
    }
}
