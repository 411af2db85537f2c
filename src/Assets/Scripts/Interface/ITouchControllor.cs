/*
 * Contract for press changes, single clicks and double clicks on objects.
 */
using UnityEngine;

/// <summary>
/// 通过设置该脚本的监听方法，使得类能够有一些基本的触摸方法.
/// </summary>
public interface ITouchControllor
{
   void OnPress(bool isDown);

   void Click();
   void OnDoubleClick();
   
}
