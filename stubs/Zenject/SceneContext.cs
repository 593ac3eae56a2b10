// Stand-in for Zenject's SceneContext, the host's side: runs the scene's installers on its container.
using System.Collections.Generic;

namespace Zenject;

public class SceneContext
{
    public List<MonoInstaller> Installers { get; } = new();

    public DiContainer Container { get; } = new();

    /// <summary>
    /// Gives each installer the container and calls its InstallBindings, in list order.
    /// </summary>
    public void Run()
    {
        foreach (var installer in Installers)
            installer.Install(Container);
    }
}
