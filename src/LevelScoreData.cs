/*
 * An empty class marked Serializable, with no fields to serialize.
 */
using System;

[Serializable]
public class LevelScoreData
{
}
