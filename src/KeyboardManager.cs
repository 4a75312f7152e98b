/*
 * Callback types for keyboard events; the show and change ones carry the keyboard height.
 */
using UnityEngine;

public delegate void KeyboardChangeEvent(float keyboardHeight);
public delegate void KeyboardWillShowEvent(float keyboardHeight);
public delegate void KeyboardWillHideEvent();
