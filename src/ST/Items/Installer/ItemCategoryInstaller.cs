/*
 * Installer with an empty InstallBindings, so the container receives no bindings from it.
 */
using Zenject;
using ST.Items.View;
using ST.Items.Presenter;
using ST.Items.Presenter.VIewInterface;

namespace ST.Items.Installer
{
    public class ItemCategoryInstaller : MonoInstaller
    {
        public override void InstallBindings()
        {
        }
    }
}
