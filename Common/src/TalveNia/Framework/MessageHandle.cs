/*
 * A handler delegate, a message with an ID, a name and a settable body, and a registry that
 * defines, registers, unregisters and sends messages by ID.
 */
namespace TalveNia.Framework
{
    public delegate void MessageHandle(Message msg);

    public interface IMessage<T>
    {
        T ID { get; }
        string Name { get; }
        object Body { get; set; }
    }

    public interface IMessageSystem<TId, THandle>
    {
        bool IsDefined(TId id);
        bool DefineMessage(TId id, string _name);
        bool RegisterByID(TId id, THandle handle);
        bool UnregisterByID(TId id, THandle handle);
        void SendByID(TId id);
        void SendByID(TId id, object body);
    }
}
