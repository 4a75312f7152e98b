/*
 * Contract for entries of a GKListView: each item carries its data, index, position and read-only
 * size, links to its ListContent and view, and supports a check state plus entering or leaving
 * edit mode, animated by default.
 */
using UnityEngine;
using System;

using GKClient;

public interface IListItem {
    ListContent listContent { get; set; }
    object Data { get; set; }
    bool Visible { get; set; }
    int ItemIndex { get; set; }
    float Width { get; }
    float Height { get; }
    Vector3 Position { get; set; }

    GKListView ListView { get; set; }

    /// <summary>
    /// 对应self-defined内的key字段
    /// </summary>
    string Type { get; }

    bool IsChecked();

    /// <summary>
    /// 编辑模式
    /// </summary>
    void EnterEditMod(bool needAnimation = true);

    /// <summary>
    /// 退出编辑模式
    /// </summary>
    void QuitEditMod(bool needAnimation = true);

    void OnCheck(bool isChecked);
}
