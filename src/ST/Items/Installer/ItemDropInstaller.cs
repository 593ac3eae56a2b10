/*
 * Registers the item drop types with Zenject: the DropItemDatabase assigned on this component,
 * plus ItemService, ItemDropManager and ItemDropPresenter, each bound AsSingle so every injection
 * gets the same instance.
 */
using UnityEngine;
using ST.Items.Domain;
using ST.Items.Database;
using ST.Items.Presenter;
using Zenject;
namespace ST.Items.Installer
{
    public class ItemDropInstaller : MonoInstaller
    {
        #region Nested classes
        #endregion
        #region  Nested interfaces
        #endregion
        #region  Variables / Properties
        public DropItemDatabase dropItemDatabase;
        public int count;
        #endregion
        #region  Public methods
        public override void InstallBindings()
        {
            // The database is the object set on the dropItemDatabase field, while the three
            // bindings after it are built by the container, which resolves their dependencies
            // within this container.
            Container.Bind<DropItemDatabase>().FromInstance(dropItemDatabase).AsSingle();
            Container.Bind<ItemService>().AsSingle();
            Container.Bind<ItemDropManager>().AsSingle();
            Container.Bind<ItemDropPresenter>().AsSingle();
        }

        public void Drop()
        {

        }
        #endregion
    }
}
