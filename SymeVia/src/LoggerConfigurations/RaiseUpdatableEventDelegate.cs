/*
 * Declares a callback type that takes no arguments and returns nothing.
 */
namespace SymeVia.LoggerConfigurations;

public delegate void RaiseUpdatableEventDelegate();
