/*
 * Zenject installer that turns the GameObjects assigned in the inspector into three lists of view
 * interfaces. Each list is bound under its own list type so other classes can inject it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Zenject;
using ST.Items.View;
using ST.Items.Presenter;
using ST.Items.Presenter.VIewInterface;

namespace ST.Items.Installer
{
    public class DisplayItemShortcutInstaller : MonoInstaller
    {
        // アイテム情報を送信するためのGameObject一覧
        public List<GameObject> viewGameObjects;

        public override void InstallBindings()
        {
            // Each list keeps the order of viewGameObjects. An object without the requested
            // interface gives a null entry.
            List<IItemTransmitView> abnormalityViews = viewGameObjects.Select(x => x.GetComponent<IItemTransmitView>()).ToList();

            Container.BindInstance(abnormalityViews);
            Container.BindInstance(viewGameObjects.Select(x => x.GetComponent<IMenuItemShortcutView>()).ToList());
            Container.BindInstance(viewGameObjects.Select(x => x.GetComponent<IStinkView>()).ToList());
        }
    }
}
