/*
 * Zenject installer whose InstallBindings registers nothing, so adding it to a context binds no
 * types.
 */
using Zenject;
using ST.Items.View;
using ST.Items.Presenter;
using ST.Items.Presenter.VIewInterface;

namespace ST.Items.Installer
{
    public class ItemAbnormalityInstaller : MonoInstaller
    {
        public override void InstallBindings()
        {

        }
    }
}
