/*
 * Contract for objects that load and save their own state.
 */
using UnityEngine;

public interface ISavable
{

    void Load();

    void Save();
}
