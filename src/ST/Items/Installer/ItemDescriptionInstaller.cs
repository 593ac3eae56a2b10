/*
 * Registers item description types with Zenject so that anything injected from this container
 * receives one ItemDescriptionService built by the container and the ItemDescriptionView set on
 * this component.
 */
using UnityEngine;
using ST.Items.Service;
using ST.Items.View;
using Zenject;
namespace ST.Items.Installer
{
    public class ItemDescriptionInstaller : MonoInstaller
    {
        #region Nested classes
        #endregion
        #region  Nested interfaces
        #endregion
        #region  Variables / Properties
        public ItemDescriptionView itemDescriptionView;
        #endregion
        #region  Public methods
  		public override void InstallBindings()
  		{
  			Container.Bind<ItemDescriptionService>().AsSingle();
        // FromInstance hands out the view assigned to itemDescriptionView rather than having the
        // container create one.
        Container.Bind<ItemDescriptionView>().FromInstance(itemDescriptionView).AsSingle();
  		}
        #endregion
    }
}
