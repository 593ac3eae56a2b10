using Zenject;
using ST.Items.Domain.Entities;
using ST.Items.View;
using ST.Items.View.DisplayItemShortcutView;
using ST.Items.Presenter;
using ST.Items.Domain.UseCase.Event;
using ST.Items.Domain.DomainService;
using ST.Items.Presenter.VIewInterface;
using ST.Items.Domain.Extension;

namespace ST.Items.Installer
{
    public class ItemAbnormalityInstaller : MonoInstaller
    {
        /// <summary>
        /// Binds nothing, so adding this installer to a context changes no resolutions.
        /// </summary>
        public override void InstallBindings()
        {

        }
    }
}
