/*
 * Keeps a stack of Unity objects per key; Destroy pops and destroys each stack's objects, then
 * drops every key.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalveNia.Framework
{
    /// <summary>
    /// 对象池管理器（Unity Resources对象）
    /// </summary>
    public class ObjectPoolsManager
    {
        private readonly Dictionary<string, Stack<Object>> m_pools = new Dictionary<string, Stack<Object>>();

        public ObjectPoolsManager(Facade facade)
        {
        }

        /// <summary>
        /// Destroys every pooled object.
        /// </summary>
        public void Destroy()
        {
            foreach (Stack<Object> pool in m_pools.Values)
            {
                while (pool.Count > 0)
                {
                    // Unity carries out the Destroy at the end of the frame, not at once.
                    Object.Destroy(pool.Pop());
                }
            }
            m_pools.Clear();
        }
    }
}
