/*
 * Recycles message objects through a shared static stack: Create reuses a pooled instance when one
 * exists and overwrites its ID, name and body, while Destroy pushes an instance back, capped at
 * ten.
 */
using System.Collections.Generic;

namespace TalveNia.Framework
{
	public class Message : IMessage<int>
	{
		protected static Stack<Message> messagePool;
		protected const int poolLimit = 10;

		private int m_ID;
		private string m_name;
		private object m_body;

		public static Message Create(int id, string _name, object body)
		{
			Message msg = null;
			// The pool stays null until the first Destroy call, so every Create before that
			// allocates a new Message.
			if (messagePool != null && messagePool.Count > 0)
			{
				msg = messagePool.Pop();
			}
			else
			{
				msg = new Message();
			}
			msg.m_ID = id;
			msg.m_name = _name;
			msg.m_body = body;

			return msg;
		}

	    public virtual int ID {
	    	get { return m_ID; }
	    }

	    public string Name {
	        get { return m_name; }
	    }

	    public virtual object Body {
	        get { return m_body; }
	        set { m_body = value; }
	    }

		public void Destroy()
		{
			if (messagePool == null)
			{
				messagePool = new Stack<Message>();
			}
			if (messagePool.Count < poolLimit)
			{
				messagePool.Push(this);
			}
		}

		public override string ToString()
		{
			return string.Format("Message :{0}  ID:{1} Body:{2}", Name, ID, Body != null ? Body.ToString() :"null");
		}
	}
}
