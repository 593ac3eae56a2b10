// Stand-in for Zenject's DiContainer: what each type is bound to, resolved by exact type.
using System;
using System.Collections.Generic;

namespace Zenject;

public class DiContainer : Il2CppSystem.Object
{
    private readonly Dictionary<Type, Func<object>> bindings = new();

    public Binder<T> Bind<T>() => new(this);

    public void BindInstance<T>(T instance) => Add(typeof(T), () => instance);

    internal void Add(Type type, Func<object> resolve) => bindings[type] = resolve;

    public T Resolve<T>() =>
        bindings.TryGetValue(typeof(T), out var resolve)
            ? (T)resolve()
            : throw new InvalidOperationException($"Nothing is bound to {typeof(T)}.");
}
