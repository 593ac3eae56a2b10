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
    public class ItemCategoryInstaller : MonoInstaller
    {
        /// <summary>
        /// Registers no bindings; including it in a context leaves the container unchanged.
        /// </summary>
        public override void InstallBindings()
        {
        }
    }
}
