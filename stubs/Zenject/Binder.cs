// Stand-in for the binder that Zenject's DiContainer.Bind<T>() gives.
using System;

namespace Zenject;

public class Binder<T>
{
    private readonly DiContainer container;
    private Func<T> make = Activator.CreateInstance<T>;

    internal Binder(DiContainer container)
    {
        this.container = container;
    }

    public Binder<T> FromInstance(T instance)
    {
        make = () => instance;
        return this;
    }

    /// <summary>
    /// One instance for the container, made on first resolve.
    /// </summary>
    public void AsSingle()
    {
        var single = new Lazy<T>(make);
        container.Add(typeof(T), () => single.Value);
    }
}
