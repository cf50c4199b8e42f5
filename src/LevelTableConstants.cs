/// <summary>
/// Named values that some Level_ files store into LevelController's int tables; the other levels
/// write the same numbers directly.
/// </summary>
public static class PinTypes {
	public const int normal = 1;
}

/// <summary>
/// Dart colours, as getColorOf reads them: 1 is white.
/// </summary>
public static class PinColors {
	public const int white = 1;
}

/// <summary>
/// Block colours. A dart sticks only to a block of its own colour number, so the blue block takes
/// the white dart's 1.
/// </summary>
public static class BallColors {
	public const int blue = 1;
}

/// <summary>
/// Block movement types, as WoodController reads them: 1 moves continuously along its path.
/// </summary>
public static class BlockType {
	public const int none = 1;
}
