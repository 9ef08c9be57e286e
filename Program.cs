/*
 * Sets identifier from the first argument, then adds two umeng components.
 */
using UnityEngine;

Application.identifier = args.Length > 0 ? args[0] : "";
new GameObject().AddComponent<umeng>();
new GameObject().AddComponent<umeng>();
