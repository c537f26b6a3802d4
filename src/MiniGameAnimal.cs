/// <summary>
/// The patient animals.
/// </summary>
public enum MiniGameAnimal {
    cat,
    dog,
    rabbit,
    pig
}
