/// <summary>
/// Concrete UI manager whose shared instance comes from UIMangerBase's static Instance field.
/// </summary>
public class UIManger : UIMangerBase<UIManger>
{
}
