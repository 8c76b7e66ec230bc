/*
 * Maps enum values to system-wide window message IDs that are registered by name, and broadcasts
 * them. When the host passes a received ID to TryHandleMessage, it runs the local handlers for
 * that ID. Registration is lazy and cached in _callMap, so the first send or handler registration
 * for a value fixes its ID.
 */
using System;
using System.Collections.Generic;
using Pro.Common.Operations;
using Pro.Common.Win32;

namespace Pro.Interprocess;

public class Messages<T> : IMessages<T> where T : Enum
{
    private static readonly nint HWND_BROADCAST = new(0xffff);

    private const string MessagePrefix = "MIRIVIA_WM_";

    private readonly Dictionary<T, int> _callMap = [];
    private readonly Dictionary<int, List<Action>> _handlerMap = [];

    public void RegisterHandler(T message, Action handler)
    {
        EnsureMessageRegistered(message);

        // Handlers are keyed by the registered ID rather than the enum value, because incoming
        // messages arrive only as IDs.
        if(!_handlerMap.TryGetValue(_callMap[message], out var list))
        {
            list = [];
            _handlerMap[_callMap[message]] = list;
        }

        list.Add(handler);
    }

    public void SendMessage(T message)
    {
        EnsureMessageRegistered(message);

        WindowsFunctions.PostMessage(HWND_BROADCAST, _callMap[message], nint.Zero, nint.Zero);
    }

    private void EnsureMessageRegistered(T message)
    {
        if(_callMap.ContainsKey(message)) return;
        // Registering the same name returns the same ID in every process, so sender and receiver
        // agree without sharing any other state.
        _callMap.Add(message, WindowsFunctions.RegisterWindowMessageW(MessagePrefix + message.Cast<ulong, T>()));
    }

    public bool TryHandleMessage(int messageID)
    {
        // Unknown IDs, including any message with no handler registered here, return false and
        // invoke nothing.
        if(_handlerMap.TryGetValue(messageID, out var list))
        {
            foreach(var handler in list)
            {
                handler?.Invoke();
            }

            return true;
        }

        return false;
    }
}
