/*
 * Exception type with an empty constructor and one that takes a message and an inner exception.
 */
using System;

namespace WELROFEN.zObjects;

[Serializable]
public class ComRegistrationException : Exception
{
    public ComRegistrationException()
    {
    }

    public ComRegistrationException(string message, Exception inner) : base(message, inner)
    {
    }
}
