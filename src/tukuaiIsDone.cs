/// <summary>
/// The earth block in its other form, tagged "tukuaiIsDone"; WaDongShu wears it down the same way.
/// </summary>
public class tukuaiIsDone : tukuai {
}
