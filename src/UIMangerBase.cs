/*
 * Gives each T one static instance; Show adds a newly built V under GRoot.
 */
using FairyGUI;

public class UIMangerBase<T> where T : new()
{
    public static T Instance = new T();

    public void Show<V>() where V : GObject, new()
    {
        GRoot.inst.AddChild(new V());
    }
}
