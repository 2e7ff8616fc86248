using System.Collections.Generic;

namespace TalveNia.Framework
{
	/// <summary>
	/// Message system 消息系统，是一个预登记式的消息发送机制
	/// <code>
	/// Usage :
	/// 	【设计消息】 1 => "message1"
	/// 	【登记处理函数】 Register  message1 => handler1()
	/// 	【发送消息】 Send 1
	/// 			 |
	/// 			 ↘  handler1(Message) 被调用
	/// </code>
	/// 
	/// </summary>
	public sealed class MessageSystem : IMessageSystem<int, MessageHandle>
	{
		private static MessageSystem m_instance;
		public static MessageSystem Instance
		{
			get
			{
				if (m_instance == null)
				{
					m_instance = new MessageSystem();
				}

				return m_instance;
			}
		}

		private List<MessageDefine> m_arrMessageDef = new List<MessageDefine>();
		private Dictionary<string, MessageDefine> m_dicMessageDef = new Dictionary<string, MessageDefine>();
		private List<ToUnregisterOrder> m_arrToUnregisterOrders = new List<ToUnregisterOrder>();

		private bool m_bIsEnabled = true;
		/// <summary>
		/// 启用这个消息系统
		/// </summary>
		/// <value><c>true</c> if this instance is enable; otherwise, <c>false</c>.</value>
		public bool IsEnable { get { return m_bIsEnabled; } set { m_bIsEnabled = value; } }

		/// <summary>
		/// 检查指定的MessageID是否已定义
		/// </summary>
		/// <returns><c>true</c>, if messageID 已定义 <c>false</c> otherwise.</returns>
		/// <param name="id">Message ID</param>
		public bool IsDefined(int id)
		{
			for ( int i=0; i < m_arrMessageDef.Count; ++i)
			{
				if (m_arrMessageDef[i].messageID == id)
				{
					return true;
				}
			}
			return false;
		}

		public bool IsDefined(string _name)
		{
			return m_dicMessageDef.ContainsKey(_name);
		}

		/// <summary>
		/// 定义Message 绑定到指定ID
		/// </summary>
		/// <param name="id">消息的ID  0保留为特殊用途</param>
		/// <param name="_name">消息的名字</param>
		public bool DefineMessage(int id, string _name)
		{
			// IDs and names must both be unique. A null or empty name is kept in the list only, so
			// it cannot be found by name.
			if (IsDefined(id) || IsDefined(_name))
				return false;

			MessageDefine def = new MessageDefine();
			def.messageID = id;
			def.messageName = _name;
			def.LHandles = new List<MessageHandle>();
			def.bIsOccopied = false;

			m_arrMessageDef.Add(def);
			if (!string.IsNullOrEmpty(_name))
			{
				m_dicMessageDef.Add(_name, def);
			}
			return true;
		}

		/// <summary>
		/// 根据MessageID注册处理方法
		/// </summary>
		/// <param name="id">指定MessageID.</param>
		/// <param name="handle">Handle的实现方法</param>
		public bool RegisterByID(int id, MessageHandle handle)
		{
			if (handle == null)
				return false;
			
			MessageDefine msgDef = m_arrMessageDef.Find( (x) =>{return x.messageID == id;} );
			if (msgDef != null)
			{
				msgDef.LHandles.Add(handle);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 根据Message Name 注册处理方法
		/// </summary>
		/// <param name="name">Message Name</param>
		/// <param name="handle">方法实现</param>
		public bool RegisterByName(string name, MessageHandle handle)
		{
			if (handle == null)
				return false;
			
			MessageDefine def ;
			if (m_dicMessageDef.TryGetValue(name, out def))
			{
				def.LHandles.Add(handle);
				return true;
			}
			return false;
		}

		/// <summary>
		/// 注册方法到一系列 MessageID. 使同一个方法处理不同ID的消息
		/// </summary>
		/// <param name="arrId">MessageID 数组.</param>
		/// <param name="handle">处理方法</param>
		public bool RegisterByIDArray(int[] arrId, MessageHandle handle)
		{
			bool bRes = true;

			for (int i = 0; i < arrId.Length; i++) {
				// Keeps going after a failure, so earlier IDs stay registered even when the result
				// is false.
				bRes &= RegisterByID(arrId [i], handle);
			}
			return bRes;
		}

		/// <summary>
		/// 执行所有待注销的处理方法
		/// </summary>
		public void UnregisterUnuesd()
		{
			// Replays every queued order. Orders for a message that is still being handled are
			// queued again instead of removed.
			List<ToUnregisterOrder> orders = m_arrToUnregisterOrders;
			m_arrToUnregisterOrders = new List<ToUnregisterOrder>();
			orders.ForEach((x) => {UnregisterByID( x.m_ID, x.m_handle);});
		}

		/// <summary>
		/// 根据MessagaID列表，移除一系列处理方法
		/// </summary>
		/// <param name="arrId">Arr identifier.</param>
		/// <param name="handle">Handle.</param>
		public bool UnregisterByIDArray(int[] arrId, MessageHandle handle)
		{
			bool bRes = true;

			for (int i = 0; i < arrId.Length; i++) {
				bRes &= UnregisterByID(arrId[i], handle);
			}
			return bRes;
		}

		/// <summary>
		/// 根据MessageID移除处理方法
		/// </summary>
		/// <param name="id">Message ID to unregister.</param>
		/// <param name="handle">Message Handle.</param>
		public bool UnregisterByID(int id, MessageHandle handle)
		{
			if (handle == null)
				return false;

			MessageDefine msgDef = m_arrMessageDef.Find((x) => {return x.messageID == id;} );
			if (msgDef != null)
			{
				if (msgDef.bIsOccopied)
				{
					// Duplicate orders for the same ID and handle are skipped. Returns true even
					// though the removal is deferred.
					if (!m_arrToUnregisterOrders.Exists((x) => { return x.m_ID == msgDef.messageID && x.m_handle == handle; }))
					{
						m_arrToUnregisterOrders.Add(new ToUnregisterOrder(){m_ID = id, m_handle = handle});
					}
					return true;
				}
				// Removes one matching entry; a handler registered twice needs two calls.
				return msgDef.LHandles.Remove(handle);
			}
			return false;
		}

		/// <summary>
		/// Unregisters the message by name
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="handle">Handle.</param>
		public bool UnregisterByName(string name, MessageHandle handle)
		{
			if (handle == null)
				return false;

			MessageDefine msgDef;
			if (m_dicMessageDef.TryGetValue(name, out msgDef))
			{
				if (msgDef.bIsOccopied)
				{
					if (!m_arrToUnregisterOrders.Exists((x) => { return x.m_ID == msgDef.messageID && x.m_handle == handle; }))
					{
						m_arrToUnregisterOrders.Add(new ToUnregisterOrder(){m_ID = msgDef.messageID, m_handle = handle});
					}
					return true;
				}
				return msgDef.LHandles.Remove(handle);
			}
			return false;
		}

		/// <summary>
		/// 通过MessageID 发送Message
		/// </summary>
		/// <param name="id">Message ID</param>
		public void SendByID(int id)
		{
			Send(id, null, null);
		}

		/// <summary>
		/// 通过MessageID 发送Message 并传递额外内容
		/// </summary>
		/// <param name="id">Message ID</param>
		/// <param name="body">Additional Message to pass.</param>
		public void SendByID(int id, object body)
		{
			Send(id, null, body);
		}

		/// <summary>
		/// 通过Message Name发送Message 这种方法效率不如通过ID发送，如果频繁发送不建议使用。
		/// </summary>
		/// <param name="name">Message Name</param>
		public void SendByName(string name)
		{
			// -1 is passed as the ID so the lookup falls back to the name, assuming no message is
			// defined with ID -1.
			Send (-1, name, null);
		}

		/// <summary>
		/// 通过Message Name 发送Message 这种方法效率不如通过ID发送，如果频繁发送不建议使用。并传递额外内容
		/// </summary>
		/// <param name="name">Message Name.</param>
		/// <param name="body">Additional Message to pass.</param>
		public void SendByName(string name, object body)
		{
			Send(-1, name, body);
		}

		/// <summary>
		/// 通过ID发送消息 并提供额外参数
		/// </summary>
		/// <param name="id">Message ID</param>
		/// <param name="name">Send By Message ID no neccesary provide Name parameter</param>
		/// <param name="body">Additional Message to pass.</param>
		public void Send(int id, string name, object body)
		{
			MessageDefine msgDef = m_arrMessageDef.Find((x)=>{return x.messageID == id;});
			// The lookup by ID runs first; the name is tried only when no definition has that ID,
			// so a name is only a fallback.
			if (msgDef != null || (name != null && m_dicMessageDef.TryGetValue(name, out msgDef)))
			{
				__SendMessage(msgDef, Message.Create(msgDef.messageID, msgDef.messageName, body));
			}
			else
			{
				ConsoleHelper.LogError(string.Format("<MessageSystem> 没有定义Message ID={0} Name={1}", id, name));
			}
		}

		/// <summary>
		/// 发送某个Message出去， 这个Message的ID或Name必须在系统中登记过
		/// </summary>
		/// <param name="message">Message instance</param>
		public void SendMessage(IMessage<int> message)
		{
			MessageDefine msgDef = null;
			// IDs of zero or below skip the ID lookup and go straight to the name. A message that
			// is not a Message is handed on as a new Message with its definition's ID and name.
			if (message.ID > 0)
				msgDef = m_arrMessageDef.Find((x) => { return x.messageID == message.ID; });
			
			if (msgDef != null || (m_dicMessageDef.TryGetValue(message.Name, out msgDef)))
			{
				__SendMessage(msgDef, message as Message ?? Message.Create(msgDef.messageID, msgDef.messageName, message.Body));
			}
			else
			{
				ConsoleHelper.LogError(string.Format("<MessageSystem> 没有定义Message ID={0} Name={1}", message.ID, message.Name));
			}
		}

		public void DestroySelf()
		{
			// Clears every definition and handler and drops the singleton, so the next Instance
			// access builds an empty system.
			m_dicMessageDef.Clear();
			m_arrToUnregisterOrders.Clear();
			m_arrMessageDef.Clear();
			m_instance = null;
		}

		private void __SendMessage(MessageDefine _msgDef, Message _message)
		{
			// When disabled, nothing is sent, the message is not returned to the pool, and queued
			// removals are not applied.
			if (m_bIsEnabled)
			{
				_msgDef.bIsOccopied = true;
                // While handlers run, bIsOccopied makes unregister calls for this message queue a
                // ToUnregisterOrder instead of removing from LHandles, which would break the
                // ForEach enumeration.
                _msgDef.LHandles.ForEach( x => x.Invoke(_message)); 
				_msgDef.bIsOccopied = false;

				// The message goes back to the pool before the queued removals run.
				_message.Destroy();
				// Queued removals are applied only for this message's ID, then dropped from the queue.
				m_arrToUnregisterOrders.ForEach( (x)=>{
					if (x.m_ID == _msgDef.messageID) {
						UnregisterByID(x.m_ID, x.m_handle);
					}
				});
				m_arrToUnregisterOrders.RemoveAll((x) => x.m_ID == _msgDef.messageID);
			}
		}

		private class MessageDefine
		{
			public int messageID;
			public string messageName;
			public List<MessageHandle> LHandles;
			public bool bIsOccopied;
		}

		private struct ToUnregisterOrder
		{
			public int m_ID;
			public MessageHandle m_handle;
		}
	}
}
