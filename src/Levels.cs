/*
 * Returns fixed data for a numbered level as a UnityScript Array. GetLevel allocates a fresh Array
 * on each call and fills it from a switch over the level number: numbered cases run from 1 to 202,
 * and a default block covers every other number. Each branch pushes six entries in the same order:
 * two ints, three int arrays and a Color array. Callers read the result by position, so that push
 * order is the whole contract between this class and its users. The class keeps no fields and no
 * state between calls, and the empty constructor and Start put no order on the calls, so GetLevel
 * gives the same data whenever it is called.
 */
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The class declares no fields, so marking it Serializable adds no saved per-instance data. All
/// level content lives in the literals inside GetLevel, and nothing is cached between calls.
/// </summary>
[System.Serializable]
public class levels : MonoBehaviour {
	/// <summary>
	/// The constructor is empty, and GetLevel reads no instance state, so the data returned does
	/// not depend on how or when the object was created.
	/// </summary>
	public levels () {
	}
	
	// Use this for initialization
	
	public virtual void Start () {
	}
	
	/// <summary>
	/// Builds and returns a six-entry Array for the given level. Index 0 and 1 hold boxed ints,
	/// index 2, 3 and 4 hold int arrays, and index 5 holds a Color array. Because the Array stores
	/// its items as objects, a caller must cast on read, for example (int)result[0],
	/// (int[])result[2] or (Color[])result[5]. For level 1, result[0] is 147, result[1] is 51,
	/// result[2] has five entries and result[4] is {2, 2, 1}.
	/// </summary>
	public virtual Array GetLevel( int level ) {
		// A new Array is allocated on every call, and each new int[] and new Color[] literal below
		// also creates a new array each time. A caller may therefore change the returned list or
		// its arrays without affecting what later calls return.
		Array levels = new Array();
		// The switch is on the raw level number with no range check. Any value without a case
		// label, such as 0, a negative number or 203, reaches the default block, so the method
		// never returns an empty Array.
		switch (level) {
			// The push order in this branch sets the index layout that every branch follows. Here
			// index 0 and 1 get 147 and 51, index 2 and 3 get five-entry arrays, index 4 gets
			// three values, and index 5 gets the color. Reordering the Push lines in any one
			// branch moves its data to different indexes for every reader.
			case 1:
				// Int values are boxed as they go into the Array. Reading result[0] back needs an
				// (int) cast, and casting it to int[] instead would throw an InvalidCastException.
				levels.Push(147);
				levels.Push(51);
				// This array starts with 17, the same first value used by cases 2, 3, 6 and many
				// others. Branches such as case 4 start this array with 212 instead.
				levels.Push(new int[]{17, 43, 107, 89, 155, });
				// In case 1 this array has the same length as the one above, five values each. It
				// begins with 12, as in many branches. Cases 85, 125, 190, 191, 194, 195 and 200
				// are among those that begin with another value.
				levels.Push(new int[]{12, 0, 9, 11, 16, });
				// The length of this array is independent of the two above: three values here
				// against five. Code reading it must take its own Length rather than reuse the
				// length of index 2.
				levels.Push(new int[]{2, 2, 1, });
				// The Color constructor takes red, green, blue and alpha in that order. This exact
				// value, (0.218, 0.254, 0.343, 0.02), recurs in cases 8, 10, 13, 16 and many more.
				// It is one of the few colors here with a nonzero alpha; the separate colors in
				// cases 2 to 7 all use alpha 0.
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			// C# does not let a non-empty case fall through, so each branch must end with break.
			// Without it, the code would not compile, rather than pushing the next level's data as
			// well.
			break;
			// Index 2 and 3 hold only two values here, {17, 100} and {12, 6}, against five in case
			// 1. Any reader of these arrays has to use their actual Length.
			case 2:
				levels.Push(249);
				levels.Push(61);
				levels.Push(new int[]{17, 100, });
				levels.Push(new int[]{12, 6, });
				levels.Push(new int[]{2, 3, 0, });
				levels.Push(new Color[]{new Color(0.478f, 0.248f, 0.037f, 0), });
			break;
			// Index 2 and 3 hold three values each, while index 4 holds seven, more than twice as
			// many. Index 4 is not sized from the arrays before it.
			case 3:
				levels.Push(249);
				levels.Push(116);
				levels.Push(new int[]{17, 134, 90, });
				levels.Push(new int[]{12, 9, 10, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 3, 3, });
				levels.Push(new Color[]{new Color(0.331f, 0.439f, 0.297f, 0), });
			break;
			// This branch starts with 32 and 218, and its index 2 array begins with 212 instead of
			// 17. So the first value of index 2 differs between branches rather than being fixed.
			case 4:
				levels.Push(32);
				levels.Push(218);
				levels.Push(new int[]{212, 159, 19, 38, });
				levels.Push(new int[]{12, 1, 13, 9, });
				levels.Push(new int[]{3, 1, 1, 0, 0, });
				levels.Push(new Color[]{new Color(0.484f, 0.259f, 0.076f, 0), });
			break;
			// Index 2 and 3 hold four values each, but index 4 holds only three, {0, 0, 1}. So
			// index 4 can be shorter as well as longer than the arrays before it.
			case 5:
				levels.Push(32);
				levels.Push(216);
				levels.Push(new int[]{212, 174, 36, 102, });
				levels.Push(new int[]{12, 8, 6, 10, });
				levels.Push(new int[]{0, 0, 1, });
				levels.Push(new Color[]{new Color(0.303f, 0.273f, 0.385f, 0), });
			break;
			// The leading ints are 249 and 232, and both arrays at index 2 and 3 have two values.
			// Index 4 has seven values here.
			case 6:
				levels.Push(249);
				levels.Push(232);
				levels.Push(new int[]{17, 89, });
				levels.Push(new int[]{12, 6, });
				levels.Push(new int[]{2, 3, 0, 0, 3, 1, 1, });
				levels.Push(new Color[]{new Color(0.395f, 0.472f, 0.047f, 0), });
			break;
			// Four values each at index 2 and 3 and ten at index 4: 3, 2, 1, 1, 0, 0, 1, 3, 3, 2.
			case 7:
				levels.Push(249);
				levels.Push(120);
				levels.Push(new int[]{17, 78, 202, 220, });
				levels.Push(new int[]{12, 17, 16, 3, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 0, 1, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.068f, 0.401f, 0.39f, 0), });
			break;
			// Index 2 and 3 hold twelve values each, with six at index 4. The color is the same
			// recurring (0.218, 0.254, 0.343, 0.02) used in case 1.
			case 8:
				levels.Push(91);
				levels.Push(184);
				levels.Push(new int[]{212, 220, 176, 188, 186, 228, 178, 142, 148, 134, 107, 35, });
				levels.Push(new int[]{12, 6, 12, 10, 4, 14, 2, 10, 0, 1, 13, 11, });
				levels.Push(new int[]{0, 3, 2, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// The leading ints 249 and 36 also begin cases 12 and 144, whose arrays differ. The
			// two ints at index 0 and 1 alone therefore do not identify a level.
			case 9:
				levels.Push(249);
				levels.Push(36);
				levels.Push(new int[]{17, 164, });
				levels.Push(new int[]{12, 6, });
				levels.Push(new int[]{2, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.361f, 0.441f, 0.291f, 0), });
			break;
			// Index 2 and 3 hold seventeen values each, the most among cases 1 to 10. Index 4
			// holds seven.
			case 10:
				levels.Push(147);
				levels.Push(129);
				levels.Push(new int[]{17, 29, 80, 71, 48, 136, 74, 89, 90, 20, 120, 219, 39, 187, 229, 172, 160, });
				levels.Push(new int[]{12, 10, 5, 10, 9, 5, 2, 8, 11, 11, 13, 3, 12, 15, 10, 12, 1, });
				levels.Push(new int[]{2, 0, 1, 0, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// The color (0.089, 0.497, 0.211, 0) here is the same value the default branch uses.
			// It also appears in cases 24, 29, 35 and 39.
			case 11:
				levels.Push(91);
				levels.Push(170);
				levels.Push(new int[]{212, 178, 106, 85, });
				levels.Push(new int[]{12, 2, 16, 13, });
				levels.Push(new int[]{3, 2, 0, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// Index 4 holds thirteen values against four each at index 2 and 3. The leading ints
			// match case 9.
			case 12:
				levels.Push(249);
				levels.Push(36);
				levels.Push(new int[]{17, 32, 87, 51, });
				levels.Push(new int[]{12, 10, 11, 0, });
				levels.Push(new int[]{2, 3, 3, 0, 3, 0, 1, 2, 0, 3, 2, 1, 2, });
				levels.Push(new Color[]{new Color(0.361f, 0.176f, 0.454f, 0), });
			break;
			// The leading ints 147 and 129 are shared with cases 10, 17, 20, 193 and 199, while
			// the arrays differ between them.
			case 13:
				levels.Push(147);
				levels.Push(129);
				levels.Push(new int[]{17, 100, 21, 215, 197, });
				levels.Push(new int[]{12, 1, 6, 8, 0, });
				levels.Push(new int[]{0, 3, 2, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 4 holds twelve values, 2, 3, 2, 1, 0, 3, 2, 1, 3, 2, 1, 0, against five each
			// at index 2 and 3.
			case 14:
				levels.Push(249);
				levels.Push(205);
				levels.Push(new int[]{17, 123, 24, 30, 148, });
				levels.Push(new int[]{12, 14, 11, 8, 10, });
				levels.Push(new int[]{2, 3, 2, 1, 0, 3, 2, 1, 3, 2, 1, 0, });
				levels.Push(new Color[]{new Color(0.329f, 0.284f, 0.435f, 0), });
			break;
			// The color (0.125, 0.433, 0.251, 0) is repeated exactly in case 169.
			case 15:
				levels.Push(249);
				levels.Push(76);
				levels.Push(new int[]{17, 61, });
				levels.Push(new int[]{12, 7, });
				levels.Push(new int[]{2, 3, 0, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.125f, 0.433f, 0.251f, 0), });
			break;
			// The leading ints 91 and 170 also begin cases 11, 187, 192 and 197.
			case 16:
				levels.Push(91);
				levels.Push(170);
				levels.Push(new int[]{212, 171, 214, 121, 150, });
				levels.Push(new int[]{12, 13, 0, 3, 7, });
				levels.Push(new int[]{1, 0, 3, 3, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 17:
				levels.Push(147);
				levels.Push(129);
				levels.Push(new int[]{17, 87, 21, 213, });
				levels.Push(new int[]{12, 15, 6, 10, });
				levels.Push(new int[]{2, 3, 2, 3, 0, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 4 holds sixteen values against six each at index 2 and 3.
			case 18:
				levels.Push(32);
				levels.Push(227);
				levels.Push(new int[]{212, 185, 192, 72, 60, 21, });
				levels.Push(new int[]{12, 15, 8, 10, 3, 15, });
				levels.Push(new int[]{0, 0, 1, 2, 3, 0, 3, 3, 0, 3, 1, 0, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.06f, 0.411f, 0.211f, 0), });
			break;
			// All three int arrays have four values here. Index 4 is {1, 0, 0, 3}.
			case 19:
				levels.Push(91);
				levels.Push(234);
				levels.Push(new int[]{212, 214, 150, 21, });
				levels.Push(new int[]{12, 0, 7, 13, });
				levels.Push(new int[]{1, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 20:
				levels.Push(147);
				levels.Push(129);
				levels.Push(new int[]{17, 135, 128, 24, 85, 219, });
				levels.Push(new int[]{12, 1, 9, 13, 11, 3, });
				levels.Push(new int[]{3, 2, 1, 0, 3, 0, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 2 and 3 hold six values each and index 4 holds ten. The color is the recurring
			// one with alpha 0.02.
			case 21:
				levels.Push(91);
				levels.Push(190);
				levels.Push(new int[]{212, 142, 220, 218, 228, 173, });
				levels.Push(new int[]{12, 10, 12, 6, 15, 5, });
				levels.Push(new int[]{0, 3, 2, 3, 0, 1, 0, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 22:
				levels.Push(249);
				levels.Push(217);
				levels.Push(new int[]{17, 95, 146, });
				levels.Push(new int[]{12, 8, 7, });
				levels.Push(new int[]{2, 3, 2, 1, 1, 0, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.479f, 0.301f, 0.247f, 0), });
			break;
			// Index 2 and 3 hold seven values each. Case 201 reuses this branch's index 2 values
			// 37, 48, 150 and 197 with the same index 3 values at matching positions, 1, 7, 4 and
			// 7, and leaves out 234 and 107 along with their partners 4 and 8.
			case 23:
				levels.Push(32);
				levels.Push(205);
				levels.Push(new int[]{212, 234, 37, 48, 150, 197, 107, });
				levels.Push(new int[]{12, 4, 1, 7, 4, 7, 8, });
				levels.Push(new int[]{1, 2, 0, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.387f, 0.339f, 0.377f, 0), });
			break;
			case 24:
				levels.Push(147);
				levels.Push(104);
				levels.Push(new int[]{17, 71, 218, 186, });
				levels.Push(new int[]{12, 10, 0, 8, });
				levels.Push(new int[]{2, 3, 0, 0, 1, 3, 3, 2, 2, 1, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 25:
				levels.Push(147);
				levels.Push(122);
				levels.Push(new int[]{17, 76, 73, 102, 44, 172, });
				levels.Push(new int[]{12, 11, 0, 4, 9, 12, });
				levels.Push(new int[]{2, 3, 3, 0, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 26:
				levels.Push(91);
				levels.Push(200);
				levels.Push(new int[]{212, 174, 215, 48, 59, 131, 67, });
				levels.Push(new int[]{12, 14, 3, 0, 15, 9, 10, });
				levels.Push(new int[]{2, 3, 1, 0, 1, 2, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// The leading ints 147 and 102 match cases 28 and 82. Index 4 holds nine values here.
			case 27:
				levels.Push(147);
				levels.Push(102);
				levels.Push(new int[]{17, 136, 29, 94, 48, 229, 199, });
				levels.Push(new int[]{12, 5, 10, 6, 14, 10, 2, });
				levels.Push(new int[]{2, 1, 2, 1, 3, 3, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// This branch shares its leading ints with case 27, but all three int arrays differ.
			// Index 4 has five values.
			case 28:
				levels.Push(147);
				levels.Push(102);
				levels.Push(new int[]{17, 122, 106, 74, 169, 20, });
				levels.Push(new int[]{12, 11, 12, 0, 4, 16, });
				levels.Push(new int[]{2, 1, 0, 3, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 29:
				levels.Push(91);
				levels.Push(214);
				levels.Push(new int[]{212, 235, 188, 227, 200, 144, 87, 20, 118, });
				levels.Push(new int[]{12, 6, 0, 13, 14, 0, 11, 8, 9, });
				levels.Push(new int[]{3, 3, 0, 3, 2, 2, 1, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 30:
				levels.Push(147);
				levels.Push(117);
				levels.Push(new int[]{17, 75, 100, 93, 48, });
				levels.Push(new int[]{12, 8, 11, 11, 6, });
				levels.Push(new int[]{2, 1, 0, 1, 2, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Cases 31 and 33 push identical arrays at index 2 and 3, {212, 141, 194, 170, 93,
			// 204, 130} and {12, 9, 2, 5, 1, 10, 9}. They differ in the second int, 188 here
			// against 61, and in index 4.
			case 31:
				levels.Push(91);
				levels.Push(188);
				levels.Push(new int[]{212, 141, 194, 170, 93, 204, 130, });
				levels.Push(new int[]{12, 9, 2, 5, 1, 10, 9, });
				levels.Push(new int[]{0, 1, 2, 3, 2, 3, 2, 1, 1, 2, 2, 3, 2, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 2 and 3 are {212, 141, 48} and {12, 9, 1}. Their first two values match the
			// start of cases 31 and 33; the third values differ.
			case 32:
				levels.Push(91);
				levels.Push(107);
				levels.Push(new int[]{212, 141, 48, });
				levels.Push(new int[]{12, 9, 1, });
				levels.Push(new int[]{3, 0, 0, 1, 1, 2, 0, 0, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// This branch repeats case 31's index 2 and 3 arrays exactly. Only index 1 (61) and
			// the eleven-value array at index 4 tell the two apart.
			case 33:
				levels.Push(91);
				levels.Push(61);
				levels.Push(new int[]{212, 141, 194, 170, 93, 204, 130, });
				levels.Push(new int[]{12, 9, 2, 5, 1, 10, 9, });
				levels.Push(new int[]{0, 3, 2, 2, 1, 2, 3, 0, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 34:
				levels.Push(147);
				levels.Push(106);
				levels.Push(new int[]{17, 36, 142, 159, 48, });
				levels.Push(new int[]{12, 1, 2, 9, 11, });
				levels.Push(new int[]{1, 2, 3, 0, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 2 begins {212, 171} with index 3 beginning {12, 13}, as in cases 36 and 37,
			// but the values after that differ.
			case 35:
				levels.Push(91);
				levels.Push(178);
				levels.Push(new int[]{212, 171, 38, 119, 71, });
				levels.Push(new int[]{12, 13, 0, 15, 2, });
				levels.Push(new int[]{0, 0, 3, 2, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// This branch shares its first three values at index 2, {212, 171, 151}, and at index
			// 3, {12, 13, 2}, with case 37. After that, both arrays diverge.
			case 36:
				levels.Push(91);
				levels.Push(173);
				levels.Push(new int[]{212, 171, 151, 120, 52, 217, 45, 85, 29, });
				levels.Push(new int[]{12, 13, 2, 16, 15, 7, 12, 4, 15, });
				levels.Push(new int[]{2, 1, 0, 0, 3, 0, 0, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 37:
				levels.Push(91);
				levels.Push(178);
				levels.Push(new int[]{212, 171, 151, 160, 20, 207, 15, 93, 113, 80, 115, 147, 90, });
				levels.Push(new int[]{12, 13, 2, 16, 12, 16, 11, 2, 7, 9, 15, 9, 13, });
				levels.Push(new int[]{1, 3, 0, 3, 0, 1, 2, 3, 2, 1, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 2 and 3 hold sixteen values each, and index 4 holds thirteen.
			case 38:
				levels.Push(147);
				levels.Push(65);
				levels.Push(new int[]{17, 77, 64, 128, 86, 80, 74, 134, 116, 175, 225, 165, 215, 169, 187, 217, });
				levels.Push(new int[]{12, 4, 16, 4, 16, 6, 0, 14, 12, 10, 14, 10, 8, 10, 13, 11, });
				levels.Push(new int[]{1, 2, 1, 2, 3, 0, 1, 1, 0, 0, 1, 2, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 39:
				levels.Push(91);
				levels.Push(216);
				levels.Push(new int[]{212, 184, 217, 175, 146, 163, 233, 232, 227, 172, 86, 106, 15, 127, 123, 24, 35, 63, });
				levels.Push(new int[]{12, 0, 1, 5, 12, 1, 1, 16, 11, 2, 0, 3, 3, 5, 14, 2, 7, 16, });
				levels.Push(new int[]{0, 0, 3, 0, 1, 3, 2, 2, 1, 2, 1, 3, 3, 0, 2, 2, 0, 1, 2, 0, 0, 1, 3, 3, 0, 3, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 40:
				levels.Push(91);
				levels.Push(174);
				levels.Push(new int[]{212, 158, 233, 155, 218, 114, 44, 95, 202, 207, 118, 16, 86, });
				levels.Push(new int[]{12, 14, 11, 15, 2, 8, 1, 8, 16, 16, 10, 0, 9, });
				levels.Push(new int[]{3, 0, 3, 0, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// The color differs from the recurring (0.218, 0.254, 0.343, 0.02) only in green,
			// which is 0.214 here. Cases 44, 46, 58, 62, 85 and 200 vary only green in the same
			// way, with 0.554, 0.454, 0.354, 0.354, 0.354 and 0.154.
			case 41:
				levels.Push(147);
				levels.Push(62);
				levels.Push(new int[]{17, 67, 103, 113, });
				levels.Push(new int[]{12, 2, 14, 9, });
				levels.Push(new int[]{2, 3, 3, 0, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.214f, 0.343f, 0.02f), });
			break;
			case 42:
				levels.Push(91);
				levels.Push(64);
				levels.Push(new int[]{212, 161, 189, 230, 158, 89, });
				levels.Push(new int[]{12, 15, 9, 6, 14, 13, });
				levels.Push(new int[]{1, 0, 3, 2, 3, 3, 0, 3, 0, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 43:
				levels.Push(91);
				levels.Push(200);
				levels.Push(new int[]{212, 220, 228, 130, 118, 20, 190, 114, });
				levels.Push(new int[]{12, 12, 15, 5, 15, 10, 10, 1, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 1, 3, 3, 2, 0, 0, 3, 0, 2, 1, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// Index 2 and 3 hold nine values each, and index 2 begins with 117. Case 107 uses the
			// first seven of each array unchanged and has 200 as its second int instead of 199.
			case 44:
				levels.Push(147);
				levels.Push(199);
				levels.Push(new int[]{117, 122, 31, 176, 59, 92, 24, 34, 213, });
				levels.Push(new int[]{12, 14, 17, 6, 11, 9, 13, 8, 2, });
				levels.Push(new int[]{2, 1, 2, 3, 0, 0, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.554f, 0.343f, 0.02f), });
			break;
			// Index 4 holds fifteen values against four each at index 2 and 3.
			case 45:
				levels.Push(147);
				levels.Push(205);
				levels.Push(new int[]{17, 107, 38, 78, });
				levels.Push(new int[]{12, 9, 16, 17, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 1, 0, 1, 3, 0, 3, 0, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 46:
				levels.Push(91);
				levels.Push(175);
				levels.Push(new int[]{212, 145, 169, 202, });
				levels.Push(new int[]{12, 3, 7, 10, });
				levels.Push(new int[]{1, 0, 3, 2, 1, 2, 1, 2, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.454f, 0.343f, 0.02f), });
			break;
			// Index 2 begins with 117 here, as in cases 44 and 48. The leading ints 147 and 74
			// also start case 49.
			case 47:
				levels.Push(147);
				levels.Push(74);
				levels.Push(new int[]{117, 185, 204, });
				levels.Push(new int[]{12, 13, 14, });
				levels.Push(new int[]{3, 2, 3, 0, 0, 1, 2, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// The second int, 74, matches cases 47 and 49, but the first int is 91 rather than
			// 147.
			case 48:
				levels.Push(91);
				levels.Push(74);
				levels.Push(new int[]{117, 197, 213, 133, 229, });
				levels.Push(new int[]{12, 0, 10, 7, 10, });
				levels.Push(new int[]{0, 2, 3, 0, 0, 1, 0, 1, 2, 1, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 49:
				levels.Push(147);
				levels.Push(74);
				levels.Push(new int[]{17, 59, 85, 200, 174, });
				levels.Push(new int[]{12, 8, 12, 12, 15, });
				levels.Push(new int[]{2, 3, 3, 0, 3, 0, 1, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 50:
				levels.Push(91);
				levels.Push(130);
				levels.Push(new int[]{212, 169, 207, 38, });
				levels.Push(new int[]{12, 13, 4, 3, });
				levels.Push(new int[]{0, 3, 2, 0, 1, 2, 3, 3, 0, 2, 2, 1, 2, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 51:
				levels.Push(91);
				levels.Push(205);
				levels.Push(new int[]{212, 227, 190, 105, 142, });
				levels.Push(new int[]{12, 13, 7, 5, 9, });
				levels.Push(new int[]{0, 0, 3, 1, 0, 1, 2, 3, 2, 3, 0, 0, 1, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// Index 4 holds 34 values, much longer than the thirteen values in each of index 2 and
			// 3.
			case 52:
				levels.Push(147);
				levels.Push(39);
				levels.Push(new int[]{17, 35, 107, 67, 231, 33, 170, 219, 178, 226, 176, 105, 25, });
				levels.Push(new int[]{12, 0, 11, 8, 9, 14, 7, 10, 5, 15, 4, 13, 10, });
				levels.Push(new int[]{1, 0, 3, 3, 2, 1, 2, 3, 3, 0, 3, 0, 3, 0, 1, 2, 0, 3, 2, 0, 1, 2, 2, 1, 3, 0, 3, 2, 1, 1, 2, 2, 1, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 53:
				levels.Push(91);
				levels.Push(199);
				levels.Push(new int[]{212, 214, 231, 147, 160, 208, 172, 169, 92, 49, 217, 66, });
				levels.Push(new int[]{12, 0, 13, 17, 16, 2, 4, 11, 8, 10, 11, 4, });
				levels.Push(new int[]{3, 0, 0, 1, 1, 0, 0, 3, 2, 2, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 54:
				levels.Push(147);
				levels.Push(60);
				levels.Push(new int[]{17, 92, 52, 136, 88, 32, 127, 131, 57, 173, 21, });
				levels.Push(new int[]{12, 10, 10, 11, 7, 7, 1, 3, 16, 16, 15, });
				levels.Push(new int[]{0, 3, 2, 2, 1, 1, 2, 3, 2, 0, 2, 0, 1, 2, 2, 3, 3, 2, 3, 1, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 55:
				levels.Push(91);
				levels.Push(187);
				levels.Push(new int[]{212, 230, 164, 217, 173, 156, 120, 235, 21, });
				levels.Push(new int[]{12, 13, 14, 9, 1, 14, 10, 0, 0, });
				levels.Push(new int[]{0, 3, 0, 3, 2, 1, 2, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// Index 3 is {12, 13, 14, 9}, which matches the first four values of case 55's index
			// 3. Index 4 holds twenty values.
			case 56:
				levels.Push(91);
				levels.Push(162);
				levels.Push(new int[]{212, 230, 48, 46, });
				levels.Push(new int[]{12, 13, 14, 9, });
				levels.Push(new int[]{0, 3, 3, 0, 2, 1, 0, 3, 3, 2, 2, 3, 2, 1, 1, 0, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 57:
				levels.Push(147);
				levels.Push(162);
				levels.Push(new int[]{17, 102, 92, 71, });
				levels.Push(new int[]{12, 13, 15, 4, });
				levels.Push(new int[]{2, 3, 0, 3, 0, 1, 1, 2, 1, 0, 3, 0, 3, 2, 1, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 58:
				levels.Push(147);
				levels.Push(177);
				levels.Push(new int[]{17, 105, 122, });
				levels.Push(new int[]{12, 0, 9, });
				levels.Push(new int[]{1, 0, 2, 2, 3, 3, 2, 1, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.354f, 0.343f, 0.02f), });
			break;
			// Index 4 holds 25 values against four each at index 2 and 3.
			case 59:
				levels.Push(147);
				levels.Push(104);
				levels.Push(new int[]{17, 32, 211, 92, });
				levels.Push(new int[]{12, 2, 9, 9, });
				levels.Push(new int[]{0, 3, 2, 1, 2, 3, 3, 0, 0, 3, 0, 1, 0, 1, 2, 2, 3, 0, 1, 2, 1, 2, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// The first five pushes here are identical to the default branch: 147, 176, the same
			// two six-value arrays and {2, 2, 1, 1, 0, 3}. Only the color differs. A call with an
			// unknown level therefore gets level 60's data except at index 5.
			case 60:
				levels.Push(147);
				levels.Push(176);
				levels.Push(new int[]{17, 73, 76, 44, 24, 164, });
				levels.Push(new int[]{12, 0, 15, 9, 4, 14, });
				levels.Push(new int[]{2, 2, 1, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 61:
				levels.Push(91);
				levels.Push(145);
				levels.Push(new int[]{212, 230, 187, 161, 203, 235, 116, });
				levels.Push(new int[]{12, 0, 15, 13, 17, 0, 1, });
				levels.Push(new int[]{1, 0, 0, 3, 3, 2, 3, 2, 0, 1, 2, 1, 3, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 62:
				levels.Push(91);
				levels.Push(149);
				levels.Push(new int[]{212, 213, 160, 218, 183, });
				levels.Push(new int[]{12, 5, 16, 6, 9, });
				levels.Push(new int[]{0, 3, 0, 1, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.354f, 0.343f, 0.02f), });
			break;
			case 63:
				levels.Push(147);
				levels.Push(79);
				levels.Push(new int[]{17, 60, 129, 189, });
				levels.Push(new int[]{12, 9, 16, 8, });
				levels.Push(new int[]{3, 2, 2, 3, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 64:
				levels.Push(91);
				levels.Push(143);
				levels.Push(new int[]{212, 157, 155, 49, 174, });
				levels.Push(new int[]{12, 9, 15, 17, 15, });
				levels.Push(new int[]{1, 0, 3, 2, 2, 1, 0, 0, 3, 2, 2, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 65:
				levels.Push(147);
				levels.Push(48);
				levels.Push(new int[]{17, 200, 76, });
				levels.Push(new int[]{12, 16, 6, });
				levels.Push(new int[]{1, 2, 3, 0, 1, 0, 3, 2, 2, });
				levels.Push(new Color[]{new Color(0.454f, 0.077f, 0.366f, 0), });
			break;
			case 66:
				levels.Push(91);
				levels.Push(79);
				levels.Push(new int[]{212, 174, 185, 64, 46, 129, });
				levels.Push(new int[]{12, 14, 15, 8, 2, 5, });
				levels.Push(new int[]{0, 1, 0, 3, 2, 2, 3, 2, 3, 0, 0, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.156f, 0.151f, 0.232f, 0), });
			break;
			case 67:
				levels.Push(147);
				levels.Push(136);
				levels.Push(new int[]{17, 113, 116, 82, 134, });
				levels.Push(new int[]{12, 13, 17, 2, 2, });
				levels.Push(new int[]{2, 3, 0, 0, 3, 0, 1, 2, 1, 0, 0, 3, 2, 1, 2, 1, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.204f, 0.354f, 0.035f, 0), });
			break;
			// The color (0.416, 0.278, 0.153, 0) is repeated exactly in case 102.
			case 68:
				levels.Push(147);
				levels.Push(80);
				levels.Push(new int[]{17, 136, 15, 203, 212, 172, 95, 162, });
				levels.Push(new int[]{12, 5, 6, 3, 1, 6, 8, 5, });
				levels.Push(new int[]{0, 3, 0, 1, 3, 2, 1, 2, 3, 0, 3, 2, 2, 1, 2, });
				levels.Push(new Color[]{new Color(0.416f, 0.278f, 0.153f, 0), });
			break;
			case 69:
				levels.Push(91);
				levels.Push(160);
				levels.Push(new int[]{212, 199, 217, 147, 29, 51, });
				levels.Push(new int[]{12, 3, 15, 17, 15, 8, });
				levels.Push(new int[]{0, 3, 2, 1, 2, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.45f, 0.245f, 0.438f, 0), });
			break;
			// The color (0.44, 0.409, 0.49, 0) is repeated exactly in case 111.
			case 70:
				levels.Push(147);
				levels.Push(202);
				levels.Push(new int[]{17, 106, 79, 62, 234, 114, 37, 35, 184, });
				levels.Push(new int[]{12, 12, 1, 13, 4, 8, 1, 0, 8, });
				levels.Push(new int[]{2, 1, 0, 2, 2, 3, 0, 3, 0, 1, 2, 2, 3, 2, 1, 0, 0, });
				levels.Push(new Color[]{new Color(0.44f, 0.409f, 0.49f, 0), });
			break;
			case 71:
				levels.Push(147);
				levels.Push(108);
				levels.Push(new int[]{17, 37, 47, 19, 118, 164, 85, });
				levels.Push(new int[]{12, 0, 4, 0, 9, 10, 15, });
				levels.Push(new int[]{0, 2, 2, 1, 2, 3, 0, 1, 3, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.489f, 0.144f, 0.308f, 0), });
			break;
			case 72:
				levels.Push(91);
				levels.Push(52);
				levels.Push(new int[]{212, 205, 158, 79, 147, 76, 24, 136, 155, });
				levels.Push(new int[]{12, 2, 0, 11, 15, 11, 7, 10, 6, });
				levels.Push(new int[]{0, 2, 3, 0, 1, 1, 2, 1, });
				levels.Push(new Color[]{new Color(0.283f, 0.107f, 0.466f, 0), });
			break;
			case 73:
				levels.Push(91);
				levels.Push(73);
				levels.Push(new int[]{212, 199, 230, 204, 220, 171, });
				levels.Push(new int[]{12, 11, 10, 6, 3, 9, });
				levels.Push(new int[]{3, 0, 1, 1, 2, 3, 3, 2, 2, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.14f, 0.304f, 0.238f, 0), });
			break;
			// The color (0.119, 0.228, 0.122, 0) is repeated exactly in case 139.
			case 74:
				levels.Push(147);
				levels.Push(241);
				levels.Push(new int[]{17, 74, 79, 72, 92, 170, 130, 160, 228, });
				levels.Push(new int[]{12, 2, 1, 14, 4, 9, 9, 5, 5, });
				levels.Push(new int[]{1, 3, 3, 2, 0, 1, 2, 3, 0, 0, 1, 0, 3, 3, 2, 3, });
				levels.Push(new Color[]{new Color(0.119f, 0.228f, 0.122f, 0), });
			break;
			case 75:
				levels.Push(91);
				levels.Push(62);
				levels.Push(new int[]{212, 155, 101, 92, 190, 127, 131, });
				levels.Push(new int[]{12, 7, 13, 2, 13, 15, 5, });
				levels.Push(new int[]{3, 2, 1, 0, 3, 2, 1, 0, 1, 2, 3, 2, 2, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.047f, 0.416f, 0.093f, 0), });
			break;
			// Index 4 holds 27 values against five each at index 2 and 3.
			case 76:
				levels.Push(147);
				levels.Push(192);
				levels.Push(new int[]{17, 120, 105, 65, 61, });
				levels.Push(new int[]{12, 7, 7, 17, 16, });
				levels.Push(new int[]{2, 3, 1, 2, 1, 2, 0, 2, 3, 0, 0, 3, 0, 1, 2, 1, 0, 3, 2, 3, 3, 0, 2, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.242f, 0.403f, 0.069f, 0), });
			break;
			case 77:
				levels.Push(91);
				levels.Push(159);
				levels.Push(new int[]{212, 189, 85, 38, 63, });
				levels.Push(new int[]{12, 9, 2, 0, 11, });
				levels.Push(new int[]{3, 0, 1, 0, 3, 3, 2, 2, 1, });
				levels.Push(new Color[]{new Color(0.069f, 0.281f, 0.418f, 0), });
			break;
			case 78:
				levels.Push(147);
				levels.Push(159);
				levels.Push(new int[]{17, 90, 102, 53, 24, 57, 93, 163, });
				levels.Push(new int[]{12, 15, 4, 2, 4, 12, 13, 0, });
				levels.Push(new int[]{2, 1, 3, 2, 1, 0, 0, 1, 2, 3, 0, 0, 3, 0, 1, 0, 1, 3, 0, 0, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.244f, 0.141f, 0.175f, 0), });
			break;
			case 79:
				levels.Push(147);
				levels.Push(206);
				levels.Push(new int[]{17, 118, 39, 100, 77, 172, 175, });
				levels.Push(new int[]{12, 12, 12, 8, 3, 6, 9, });
				levels.Push(new int[]{1, 3, 0, 3, 3, 0, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.133f, 0.197f, 0.09f, 0), });
			break;
			case 80:
				levels.Push(147);
				levels.Push(132);
				levels.Push(new int[]{17, 89, 88, 207, 85, });
				levels.Push(new int[]{12, 8, 2, 10, 17, });
				levels.Push(new int[]{0, 1, 2, 2, 3, 0, 0, 1, 0, 3, 2, 2, 3, 1, 1, 0, 1, 2, 3, });
				levels.Push(new Color[]{new Color(0.255f, 0.078f, 0.35f, 0), });
			break;
			// The color (0.063, 0.118, 0.09, 0) is repeated exactly in case 167.
			case 81:
				levels.Push(91);
				levels.Push(214);
				levels.Push(new int[]{212, 171, 231, 189, 127, });
				levels.Push(new int[]{12, 1, 7, 13, 15, });
				levels.Push(new int[]{1, 0, 3, 2, 2, 1, 2, 3, 0, 0, 1, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.063f, 0.118f, 0.09f, 0), });
			break;
			case 82:
				levels.Push(147);
				levels.Push(102);
				levels.Push(new int[]{17, 36, 59, 142, });
				levels.Push(new int[]{12, 1, 0, 2, });
				levels.Push(new int[]{2, 3, 3, 0, 3, 0, 2, 1, 2, 3, 0, 1, 3, 1, 0, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.381f, 0.102f, 0.11f, 0), });
			break;
			case 83:
				levels.Push(147);
				levels.Push(201);
				levels.Push(new int[]{17, 58, 91, 122, 230, 47, 144, 73, 66, 115, });
				levels.Push(new int[]{12, 7, 16, 9, 16, 3, 10, 16, 13, 2, });
				levels.Push(new int[]{2, 3, 0, 0, 3, 0, 1, 2, 1, 2, });
				levels.Push(new Color[]{new Color(0.488f, 0.068f, 0.209f, 0), });
			break;
			case 84:
				levels.Push(91);
				levels.Push(214);
				levels.Push(new int[]{212, 151, 160, 172, 207, 93, 115, });
				levels.Push(new int[]{12, 2, 16, 4, 16, 2, 15, });
				levels.Push(new int[]{0, 0, 1, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.19f, 0.366f, 0.003f, 0), });
			break;
			// The first int here is 108, index 2 begins with 184, and index 3 begins with 16. None
			// of these matches the common starts of 17 or 212 and 12. Index 2 and 3 hold twelve
			// values each.
			case 85:
				levels.Push(108);
				levels.Push(158);
				levels.Push(new int[]{184, 190, 212, 215, 143, 149, 159, 220, 178, 188, 64, 127, });
				levels.Push(new int[]{16, 8, 8, 17, 7, 15, 11, 16, 4, 10, 8, 3, });
				levels.Push(new int[]{1, 0, 3, 2, 1, 1, 0, 1, 0, 3, 2, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.354f, 0.343f, 0.02f), });
			break;
			case 86:
				levels.Push(147);
				levels.Push(216);
				levels.Push(new int[]{17, 79, 23, 117, 34, 72, 114, 198, 136, });
				levels.Push(new int[]{12, 17, 11, 9, 9, 3, 10, 3, 16, });
				levels.Push(new int[]{3, 2, 2, 1, 2, 3, 0, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.016f, 0.403f, 0.19f, 0), });
			break;
			case 87:
				levels.Push(91);
				levels.Push(163);
				levels.Push(new int[]{212, 188, 214, 61, 145, });
				levels.Push(new int[]{12, 14, 4, 0, 12, });
				levels.Push(new int[]{0, 0, 3, 2, 0, 0, 1, 3, 2, 3, 0, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.187f, 0.485f, 0.165f, 0), });
			break;
			case 88:
				levels.Push(147);
				levels.Push(78);
				levels.Push(new int[]{17, 73, 103, });
				levels.Push(new int[]{12, 0, 14, });
				levels.Push(new int[]{2, 3, 0, 2, 3, 0, 0, 1, 3, 0, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.366f, 0.098f, 0.223f, 0), });
			break;
			case 89:
				levels.Push(91);
				levels.Push(61);
				levels.Push(new int[]{212, 163, 219, 159, });
				levels.Push(new int[]{12, 13, 15, 11, });
				levels.Push(new int[]{0, 0, 3, 1, 0, 1, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.391f, 0.39f, 0.275f, 0), });
			break;
			case 90:
				levels.Push(147);
				levels.Push(218);
				levels.Push(new int[]{17, 128, 71, });
				levels.Push(new int[]{12, 11, 14, });
				levels.Push(new int[]{3, 3, 0, 3, 2, 2, 1, 1, 0, 2, 2, 3, 3, 0, 0, 1, });
				levels.Push(new Color[]{new Color(0.367f, 0.16f, 0.052f, 0), });
			break;
			case 91:
				levels.Push(91);
				levels.Push(132);
				levels.Push(new int[]{212, 179, 155, 229, 160, });
				levels.Push(new int[]{12, 16, 17, 5, 16, });
				levels.Push(new int[]{1, 0, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.474f, 0.328f, 0.168f, 0), });
			break;
			// Index 2 and 3 here extend case 41's arrays: the first four values of each, {17, 67,
			// 103, 113} and {12, 2, 14, 9}, are identical, and 19 and 123 with 0 and 4 are added
			// after them.
			case 92:
				levels.Push(147);
				levels.Push(36);
				levels.Push(new int[]{17, 67, 103, 113, 19, 123, });
				levels.Push(new int[]{12, 2, 14, 9, 0, 4, });
				levels.Push(new int[]{2, 1, 0, 3, 3, 2, 3, 0, 0, 3, 0, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.298f, 0.348f, 0.224f, 0), });
			break;
			// Index 4 holds 28 values against thirteen each at index 2 and 3.
			case 93:
				levels.Push(91);
				levels.Push(228);
				levels.Push(new int[]{212, 202, 231, 145, 220, 214, 169, 204, 149, 45, 46, 108, 179, });
				levels.Push(new int[]{12, 4, 9, 3, 6, 10, 11, 0, 13, 16, 10, 13, 4, });
				levels.Push(new int[]{0, 0, 1, 0, 1, 2, 3, 3, 0, 3, 1, 0, 1, 0, 0, 3, 1, 3, 0, 3, 2, 1, 0, 3, 0, 1, 2, 2, });
				levels.Push(new Color[]{new Color(0.259f, 0.452f, 0.414f, 0), });
			break;
			case 94:
				levels.Push(147);
				levels.Push(213);
				levels.Push(new int[]{17, 127, 65, 77, 72, 34, 61, 116, 122, 99, 138, });
				levels.Push(new int[]{12, 9, 14, 6, 17, 15, 15, 5, 8, 9, 2, });
				levels.Push(new int[]{2, 1, 2, 3, 0, 3, 0, 1, 3, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.212f, 0.475f, 0.223f, 0), });
			break;
			case 95:
				levels.Push(147);
				levels.Push(90);
				levels.Push(new int[]{17, 120, 93, 102, 128, 65, 131, 19, 15, 24, 123, });
				levels.Push(new int[]{12, 17, 13, 7, 11, 5, 12, 16, 14, 13, 2, });
				levels.Push(new int[]{2, 1, 0, 3, 1, 3, 0, 1, 2, 3, 0, 0, 1, 3, 3, 2, 3, 2, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.03f, 0.399f, 0.045f, 0), });
			break;
			// Index 4 holds 29 values against eight each at index 2 and 3.
			case 96:
				levels.Push(91);
				levels.Push(79);
				levels.Push(new int[]{212, 161, 219, 160, 164, 205, 141, 203, });
				levels.Push(new int[]{12, 13, 9, 8, 12, 1, 0, 5, });
				levels.Push(new int[]{1, 0, 3, 2, 2, 1, 3, 2, 3, 0, 0, 1, 0, 1, 2, 2, 3, 0, 3, 0, 1, 2, 2, 3, 2, 1, 2, 1, 0, });
				levels.Push(new Color[]{new Color(0.475f, 0.153f, 0.496f, 0), });
			break;
			case 97:
				levels.Push(147);
				levels.Push(185);
				levels.Push(new int[]{17, 86, 136, 47, 89, 79, 120, 143, });
				levels.Push(new int[]{12, 14, 11, 3, 4, 4, 6, 1, });
				levels.Push(new int[]{1, 3, 3, 2, 2, 3, 3, 0, 0, });
				levels.Push(new Color[]{new Color(0.392f, 0.092f, 0.041f, 0), });
			break;
			case 98:
				levels.Push(91);
				levels.Push(216);
				levels.Push(new int[]{212, 156, 146, 205, 158, 191, 71, 94, 115, });
				levels.Push(new int[]{12, 16, 5, 15, 10, 7, 1, 2, 5, });
				levels.Push(new int[]{2, 3, 0, 0, 1, 0, 3, 0, });
				levels.Push(new Color[]{new Color(0.443f, 0.283f, 0.328f, 0), });
			break;
			case 99:
				levels.Push(147);
				levels.Push(107);
				levels.Push(new int[]{17, 80, 101, 127, 122, 170, });
				levels.Push(new int[]{12, 6, 15, 1, 5, 14, });
				levels.Push(new int[]{2, 1, 0, 3, 2, 1, 3, 3, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.441f, 0.429f, 0.472f, 0), });
			break;
			case 100:
				levels.Push(91);
				levels.Push(117);
				levels.Push(new int[]{212, 159, 152, 183, 229, 15, 33, });
				levels.Push(new int[]{12, 1, 2, 13, 16, 12, 13, });
				levels.Push(new int[]{1, 0, 0, 3, 0, 1, 2, 2, });
				levels.Push(new Color[]{new Color(0.446f, 0.304f, 0.217f, 0), });
			break;
			case 101:
				levels.Push(91);
				levels.Push(229);
				levels.Push(new int[]{212, 177, 158, 205, 21, 131, 137, });
				levels.Push(new int[]{12, 11, 6, 16, 0, 13, 0, });
				levels.Push(new int[]{0, 1, 0, 3, 3, 0, 1, 0, 3, 2, 1, 0, 0, 1, 0, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.184f, 0.424f, 0.049f, 0), });
			break;
			case 102:
				levels.Push(147);
				levels.Push(130);
				levels.Push(new int[]{17, 38, 78, 202, 85, 220, 162, });
				levels.Push(new int[]{12, 16, 17, 16, 15, 3, 5, });
				levels.Push(new int[]{0, 0, 1, 0, 3, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.416f, 0.278f, 0.153f, 0), });
			break;
			case 103:
				levels.Push(91);
				levels.Push(228);
				levels.Push(new int[]{212, 216, 176, 20, 21, 149, 116, });
				levels.Push(new int[]{12, 6, 16, 8, 15, 15, 1, });
				levels.Push(new int[]{0, 0, 3, 1, 1, 0, 2, 2, 3, 3, 0, 0, 1, 1, 2, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.302f, 0.216f, 0.445f, 0), });
			break;
			case 104:
				levels.Push(147);
				levels.Push(132);
				levels.Push(new int[]{17, 61, 35, 87, 197, 135, });
				levels.Push(new int[]{12, 11, 10, 2, 17, 15, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 0, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.404f, 0.341f, 0.067f, 0), });
			break;
			case 105:
				levels.Push(91);
				levels.Push(144);
				levels.Push(new int[]{212, 215, 185, 64, });
				levels.Push(new int[]{12, 3, 15, 8, });
				levels.Push(new int[]{0, 3, 0, 3, 0, 2, 2, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.34f, 0.06f, 0.372f, 0), });
			break;
			case 106:
				levels.Push(147);
				levels.Push(186);
				levels.Push(new int[]{17, 107, 86, 61, });
				levels.Push(new int[]{12, 17, 14, 7, });
				levels.Push(new int[]{0, 3, 2, 1, 1, 0, 3, 0, });
				levels.Push(new Color[]{new Color(0.26f, 0.216f, 0.029f, 0), });
			break;
			// Index 2 and 3 are the first seven values of case 44's arrays. The second int is 200
			// rather than 199, index 4 differs, and the color is the recurring one instead of case
			// 44's variant with green 0.554.
			case 107:
				levels.Push(147);
				levels.Push(200);
				levels.Push(new int[]{117, 122, 31, 176, 59, 92, 24, });
				levels.Push(new int[]{12, 14, 17, 6, 11, 9, 13, });
				levels.Push(new int[]{3, 2, 1, 0, 1, 2, 3, 3, 2, 0, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 108:
				levels.Push(32);
				levels.Push(93);
				levels.Push(new int[]{212, 143, 155, 214, 95, });
				levels.Push(new int[]{12, 10, 15, 14, 8, });
				levels.Push(new int[]{0, 1, 0, 2, 3, 0, 1, 1, 0, 3, 2, 2, 1, 2, 3, 0, 3, 3, 0, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.142f, 0.456f, 0.104f, 0), });
			break;
			case 109:
				levels.Push(249);
				levels.Push(130);
				levels.Push(new int[]{17, 91, 73, 121, 103, 165, });
				levels.Push(new int[]{12, 14, 6, 4, 14, 12, });
				levels.Push(new int[]{2, 3, 2, 1, 1, 0, 3, 0, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.145f, 0.432f, 0.357f, 0), });
			break;
			// Index 4 holds 26 values against six each at index 2 and 3.
			case 110:
				levels.Push(32);
				levels.Push(175);
				levels.Push(new int[]{212, 170, 132, 175, 59, 227, });
				levels.Push(new int[]{12, 12, 5, 9, 13, 12, });
				levels.Push(new int[]{3, 0, 1, 3, 2, 1, 0, 3, 3, 2, 1, 3, 0, 2, 1, 0, 3, 0, 1, 0, 3, 2, 0, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.405f, 0.022f, 0.306f, 0), });
			break;
			case 111:
				levels.Push(249);
				levels.Push(204);
				levels.Push(new int[]{17, 74, 79, 37, 72, 48, });
				levels.Push(new int[]{12, 0, 1, 1, 10, 7, });
				levels.Push(new int[]{2, 2, 3, 2, 3, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.44f, 0.409f, 0.49f, 0), });
			break;
			case 112:
				levels.Push(32);
				levels.Push(73);
				levels.Push(new int[]{212, 186, 162, 192, 49, 128, 86, 159, 170, 89, 216, });
				levels.Push(new int[]{12, 4, 0, 16, 12, 14, 0, 15, 8, 15, 2, });
				levels.Push(new int[]{1, 0, 3, 2, 2, 1, 3, 2, 1, 3, 2, 1, 2, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.344f, 0.218f, 0.292f, 0), });
			break;
			// Index 2 and 3 hold fourteen values each, and index 4 holds thirteen.
			case 113:
				levels.Push(32);
				levels.Push(220);
				levels.Push(new int[]{212, 205, 213, 155, 161, 163, 218, 87, 116, 159, 136, 18, 94, 202, });
				levels.Push(new int[]{12, 11, 9, 15, 9, 14, 6, 4, 9, 7, 5, 14, 4, 7, });
				levels.Push(new int[]{3, 0, 1, 0, 1, 0, 1, 2, 2, 1, 1, 0, 1, });
				levels.Push(new Color[]{new Color(0.386f, 0.139f, 0.399f, 0), });
			break;
			case 114:
				levels.Push(249);
				levels.Push(51);
				levels.Push(new int[]{17, 52, 77, 134, 59, 75, 22, 109, 118, 214, 71, 217, });
				levels.Push(new int[]{12, 13, 9, 13, 2, 4, 4, 14, 12, 8, 10, 12, });
				levels.Push(new int[]{2, 2, 3, 2, 2, 3, 2, 1, 0, 0, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.092f, 0.335f, 0.01f, 0), });
			break;
			// Index 2 begins {17, 52} like case 114, and index 3 is {12, 13, 9, 13}, which matches
			// the first four values of case 114's index 3. The index 2 values after 52 differ.
			case 115:
				levels.Push(249);
				levels.Push(220);
				levels.Push(new int[]{17, 52, 118, 141, });
				levels.Push(new int[]{12, 13, 9, 13, });
				levels.Push(new int[]{2, 3, 2, 1, 1, 0, 1, 0, 3, 3, 2, 3, 0, 1, 2, 3, 3, 0, 1, });
				levels.Push(new Color[]{new Color(0.492f, 0.274f, 0.477f, 0), });
			break;
			case 116:
				levels.Push(32);
				levels.Push(159);
				levels.Push(new int[]{212, 146, 164, 57, 25, });
				levels.Push(new int[]{12, 12, 14, 12, 10, });
				levels.Push(new int[]{1, 0, 0, 3, 2, 3, 0, 0, 1, });
				levels.Push(new Color[]{new Color(0.452f, 0.124f, 0.315f, 0), });
			break;
			case 117:
				levels.Push(249);
				levels.Push(217);
				levels.Push(new int[]{17, 107, 34, 89, });
				levels.Push(new int[]{12, 11, 15, 13, });
				levels.Push(new int[]{2, 2, 3, 3, 0, 3, 0, 1, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.251f, 0.398f, 0.327f, 0), });
			break;
			case 118:
				levels.Push(249);
				levels.Push(74);
				levels.Push(new int[]{17, 90, 135, 114, 174, 219, });
				levels.Push(new int[]{12, 13, 8, 16, 2, 1, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 0, 1, 3, 3, 2, 0, 0, 1, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.33f, 0.335f, 0.054f, 0), });
			break;
			case 119:
				levels.Push(249);
				levels.Push(91);
				levels.Push(new int[]{17, 114, 130, 68, 215, 217, 212, 135, });
				levels.Push(new int[]{12, 13, 9, 2, 17, 17, 6, 8, });
				levels.Push(new int[]{2, 3, 0, 0, 3, 1, 0, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.327f, 0.2f, 0.268f, 0), });
			break;
			case 120:
				levels.Push(32);
				levels.Push(234);
				levels.Push(new int[]{212, 144, 189, 101, });
				levels.Push(new int[]{12, 10, 7, 13, });
				levels.Push(new int[]{0, 0, 1, 3, 1, 0, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.287f, 0.456f, 0.014f, 0), });
			break;
			case 121:
				levels.Push(249);
				levels.Push(105);
				levels.Push(new int[]{17, 95, 113, 202, 32, 136, });
				levels.Push(new int[]{12, 0, 7, 3, 4, 3, });
				levels.Push(new int[]{3, 2, 2, 1, 0, 2, 3, 0, 3, 0, 0, 3, 1, 1, 0, 2, 2, });
				levels.Push(new Color[]{new Color(0.424f, 0.339f, 0.286f, 0), });
			break;
			case 122:
				levels.Push(32);
				levels.Push(217);
				levels.Push(new int[]{212, 217, 146, 143, 115, 183, });
				levels.Push(new int[]{12, 9, 14, 15, 13, 0, });
				levels.Push(new int[]{0, 1, 3, 1, 0, 3, 2, 2, 1, 2, 1, 2, 0, 1, 0, 3, 3, });
				levels.Push(new Color[]{new Color(0.361f, 0.441f, 0.291f, 0), });
			break;
			// Index 4 holds 25 values against twelve each at index 2 and 3.
			case 123:
				levels.Push(249);
				levels.Push(114);
				levels.Push(new int[]{17, 93, 135, 123, 52, 71, 20, 87, 127, 217, 90, 132, });
				levels.Push(new int[]{12, 13, 3, 10, 16, 4, 9, 10, 9, 7, 14, 14, });
				levels.Push(new int[]{1, 2, 3, 3, 2, 1, 3, 3, 0, 3, 2, 0, 0, 1, 1, 0, 3, 2, 0, 0, 3, 0, 1, 2, 2, });
				levels.Push(new Color[]{new Color(0.168f, 0.327f, 0.456f, 0), });
			break;
			case 124:
				levels.Push(32);
				levels.Push(202);
				levels.Push(new int[]{212, 178, 145, 200, 106, 232, 23, 100, });
				levels.Push(new int[]{12, 10, 17, 12, 7, 9, 15, 2, });
				levels.Push(new int[]{0, 1, 0, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.41f, 0.313f, 0.197f, 0), });
			break;
			// Cases 125 and 191 push identical data at index 0 to 4. Only the color differs:
			// (0.089, 0.497, 0.211, 0) here, and the recurring value with alpha 0.02 in case 191.
			case 125:
				levels.Push(234);
				levels.Push(65);
				levels.Push(new int[]{65, 61, 92, 21, 135, 108, 72, 132, 51, 100, 74, 102, 205, 232, });
				levels.Push(new int[]{15, 11, 6, 7, 13, 4, 4, 10, 1, 14, 6, 16, 15, 6, });
				levels.Push(new int[]{1, 2, 2, 3, 0, 1, 2, 3, 2, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 126:
				levels.Push(249);
				levels.Push(175);
				levels.Push(new int[]{17, 105, 93, 18, 47, 115, 155, 173, 191, });
				levels.Push(new int[]{12, 0, 3, 5, 4, 6, 4, 13, 5, });
				levels.Push(new int[]{3, 2, 1, 2, 2, 3, 0, 1, });
				levels.Push(new Color[]{new Color(0.336f, 0.119f, 0.243f, 0), });
			break;
			// Cases 127 and 128 share index 0 to 3 and the color. They differ only at index 4,
			// which holds eight values here and thirteen in case 128.
			case 127:
				levels.Push(32);
				levels.Push(234);
				levels.Push(new int[]{212, 190, 164, 185, 155, 99, 115, 151, });
				levels.Push(new int[]{12, 6, 8, 11, 9, 7, 5, 10, });
				levels.Push(new int[]{1, 0, 3, 0, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.302f, 0.275f, 0.436f, 0), });
			break;
			case 128:
				levels.Push(32);
				levels.Push(234);
				levels.Push(new int[]{212, 190, 164, 185, 155, 99, 115, 151, });
				levels.Push(new int[]{12, 6, 8, 11, 9, 7, 5, 10, });
				levels.Push(new int[]{0, 0, 1, 0, 3, 0, 0, 3, 0, 1, 2, 3, 0, });
				levels.Push(new Color[]{new Color(0.302f, 0.275f, 0.436f, 0), });
			break;
			case 129:
				levels.Push(249);
				levels.Push(91);
				levels.Push(new int[]{17, 23, 85, 172, 218, });
				levels.Push(new int[]{12, 15, 10, 5, 1, });
				levels.Push(new int[]{2, 2, 3, 2, 1, 1, 0, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.052f, 0.444f, 0.121f, 0), });
			break;
			case 130:
				levels.Push(32);
				levels.Push(117);
				levels.Push(new int[]{212, 194, 36, });
				levels.Push(new int[]{12, 2, 10, });
				levels.Push(new int[]{1, 0, 1, 2, 3, 3, 0, 2, 3, 2, 1, 0, 2, 0, 1, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.348f, 0.165f, 0.084f, 0), });
			break;
			case 131:
				levels.Push(32);
				levels.Push(120);
				levels.Push(new int[]{212, 183, 145, });
				levels.Push(new int[]{12, 2, 3, });
				levels.Push(new int[]{1, 0, 3, 2, 2, 1, 2, 3, 0, 1, 0, 3, 3, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.006f, 0.377f, 0.429f, 0), });
			break;
			case 132:
				levels.Push(249);
				levels.Push(149);
				levels.Push(new int[]{17, 115, 61, 71, 50, 106, });
				levels.Push(new int[]{12, 3, 10, 16, 6, 5, });
				levels.Push(new int[]{3, 2, 1, 2, 3, 1, 2, 3, 0, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.35f, 0.047f, 0.496f, 0), });
			break;
			case 133:
				levels.Push(32);
				levels.Push(206);
				levels.Push(new int[]{117, 106, 142, 85, 61, 220, });
				levels.Push(new int[]{12, 16, 2, 15, 7, 17, });
				levels.Push(new int[]{0, 3, 2, 1, 1, 2, 1, 2, 3, 0, 0, 1, 0, 1, 0, 2, 2, });
				levels.Push(new Color[]{new Color(0.056f, 0.112f, 0.014f, 0), });
			break;
			case 134:
				levels.Push(249);
				levels.Push(132);
				levels.Push(new int[]{117, 178, 57, 175, 155, });
				levels.Push(new int[]{12, 17, 5, 15, 9, });
				levels.Push(new int[]{2, 2, 3, 2, 1, 0, 0, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.38f, 0.431f, 0.403f, 0), });
			break;
			case 135:
				levels.Push(32);
				levels.Push(176);
				levels.Push(new int[]{117, 136, 88, 93, 25, 130, });
				levels.Push(new int[]{12, 15, 13, 13, 0, 2, });
				levels.Push(new int[]{1, 0, 0, 1, 3, 3, 2, 0, 0, });
				levels.Push(new Color[]{new Color(0.408f, 0.289f, 0.325f, 0), });
			break;
			case 136:
				levels.Push(249);
				levels.Push(213);
				levels.Push(new int[]{117, 71, 52, });
				levels.Push(new int[]{12, 2, 15, });
				levels.Push(new int[]{3, 2, 1, 1, 2, 1, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.361f, 0.441f, 0.291f, 0), });
			break;
			// The leading ints are 235 and 243; case 154 also uses 243 as its second int. Index 2
			// and 3 hold three values each.
			case 137:
				levels.Push(235);
				levels.Push(243);
				levels.Push(new int[]{117, 20, 161, });
				levels.Push(new int[]{12, 9, 13, });
				levels.Push(new int[]{3, 2, 1, 0, 3, 3, 0, 3, 2, 1, 0, 3, 2, 3, 0, 1, });
				levels.Push(new Color[]{new Color(0.009f, 0.327f, 0.088f, 0), });
			break;
			case 138:
				levels.Push(32);
				levels.Push(63);
				levels.Push(new int[]{212, 147, 99, 227, });
				levels.Push(new int[]{12, 11, 14, 13, });
				levels.Push(new int[]{0, 3, 3, 0, 3, 1, 1, 2, 3, 2, 2, 1, });
				levels.Push(new Color[]{new Color(0.405f, 0.255f, 0.374f, 0), });
			break;
			case 139:
				levels.Push(249);
				levels.Push(202);
				levels.Push(new int[]{17, 64, 86, 215, 61, 123, 217, 175, });
				levels.Push(new int[]{12, 16, 16, 6, 0, 14, 12, 10, });
				levels.Push(new int[]{2, 3, 2, 1, 0, 0, 1, 2, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.119f, 0.228f, 0.122f, 0), });
			break;
			case 140:
				levels.Push(32);
				levels.Push(233);
				levels.Push(new int[]{212, 160, 59, });
				levels.Push(new int[]{12, 4, 12, });
				levels.Push(new int[]{0, 0, 1, 1, 0, 1, 2, 3, 3, 0, 1, 0, 3, 3, 2, 2, 1, });
				levels.Push(new Color[]{new Color(0.456f, 0.4f, 0.057f, 0), });
			break;
			// Index 4 holds 31 values against six each at index 2 and 3.
			case 141:
				levels.Push(249);
				levels.Push(191);
				levels.Push(new int[]{17, 129, 64, 36, 219, 213, });
				levels.Push(new int[]{12, 16, 13, 6, 16, 15, });
				levels.Push(new int[]{1, 3, 2, 3, 3, 0, 3, 2, 1, 0, 3, 3, 0, 3, 2, 1, 2, 3, 0, 3, 0, 1, 1, 0, 2, 2, 3, 0, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.07f, 0.397f, 0.161f, 0), });
			break;
			case 142:
				levels.Push(32);
				levels.Push(163);
				levels.Push(new int[]{212, 155, 202, 186, });
				levels.Push(new int[]{12, 15, 16, 10, });
				levels.Push(new int[]{1, 0, 3, 2, 1, 0, 1, 0, 2, 1, 1, 0, 1, 2, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.275f, 0.343f, 0.318f, 0), });
			break;
			case 143:
				levels.Push(32);
				levels.Push(147);
				levels.Push(new int[]{212, 144, 25, 114, 202, 157, 16, });
				levels.Push(new int[]{12, 16, 8, 8, 16, 16, 0, });
				levels.Push(new int[]{1, 3, 3, 0, 1, 3, 0, 0, 3, 1, 3, 2, 2, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.403f, 0.458f, 0.24f, 0), });
			break;
			case 144:
				levels.Push(249);
				levels.Push(36);
				levels.Push(new int[]{17, 142, });
				levels.Push(new int[]{12, 9, });
				levels.Push(new int[]{2, 3, 3, 0, 1, 0, 3, 2, 3, 0, 3, 0, 1, 2, 1, });
				levels.Push(new Color[]{new Color(0.031f, 0.128f, 0.209f, 0), });
			break;
			// Index 2 and 3 hold ten values each, and index 4 holds 22.
			case 145:
				levels.Push(249);
				levels.Push(157);
				levels.Push(new int[]{17, 116, 82, 19, 36, 79, 137, 76, 201, 206, });
				levels.Push(new int[]{12, 17, 2, 12, 13, 12, 2, 3, 17, 14, });
				levels.Push(new int[]{1, 2, 2, 3, 2, 3, 0, 0, 1, 1, 0, 3, 3, 2, 3, 0, 0, 1, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.126f, 0.193f, 0.16f, 0), });
			break;
			case 146:
				levels.Push(32);
				levels.Push(131);
				levels.Push(new int[]{212, 186, 173, 24, 47, 231, 80, });
				levels.Push(new int[]{12, 14, 11, 12, 6, 12, 11, });
				levels.Push(new int[]{0, 0, 3, 1, 1, 2, 2, });
				levels.Push(new Color[]{new Color(0.403f, 0.114f, 0.295f, 0), });
			break;
			case 147:
				levels.Push(32);
				levels.Push(59);
				levels.Push(new int[]{212, 215, 187, 166, 86, });
				levels.Push(new int[]{12, 9, 15, 2, 11, });
				levels.Push(new int[]{3, 0, 1, 2, 3, 3, 0, 2, 2, 3, 2, 1, 0, 0, 3, 0, 2, 2, });
				levels.Push(new Color[]{new Color(0.177f, 0.012f, 0.191f, 0), });
			break;
			case 148:
				levels.Push(249);
				levels.Push(147);
				levels.Push(new int[]{17, 118, 87, 51, });
				levels.Push(new int[]{12, 17, 7, 8, });
				levels.Push(new int[]{2, 3, 3, 0, 0, 3, 0, 1, 1, 2, 1, 2, 3, 3, 0, 3, 0, 3, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.273f, 0.273f, 0.477f, 0), });
			break;
			// The leading ints 32 and 148 are shared with case 150, whose arrays and color differ.
			case 149:
				levels.Push(32);
				levels.Push(148);
				levels.Push(new int[]{212, 161, 160, 205, 118, 203, });
				levels.Push(new int[]{12, 3, 8, 1, 10, 5, });
				levels.Push(new int[]{1, 0, 3, 3, 2, 3, 0, 1, 1, });
				levels.Push(new Color[]{new Color(0.253f, 0.336f, 0.177f, 0), });
			break;
			case 150:
				levels.Push(32);
				levels.Push(148);
				levels.Push(new int[]{212, 192, 234, 114, 35, });
				levels.Push(new int[]{12, 4, 4, 8, 0, });
				levels.Push(new int[]{1, 0, 1, 1, 2, 3, 2, 1, 2, 2, 3, 3, 2, 0, 3, 3, 0, 3, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.03f, 0.254f, 0.449f, 0), });
			break;
			case 151:
				levels.Push(249);
				levels.Push(35);
				levels.Push(new int[]{17, 132, 156, });
				levels.Push(new int[]{12, 9, 11, });
				levels.Push(new int[]{2, 3, 3, 0, 1, 0, 1, 2, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.42f, 0.312f, 0.237f, 0), });
			break;
			case 152:
				levels.Push(249);
				levels.Push(146);
				levels.Push(new int[]{17, 120, 119, 220, 164, 184, 144, });
				levels.Push(new int[]{12, 13, 2, 17, 6, 6, 13, });
				levels.Push(new int[]{3, 2, 1, 0, 1, 2, 2, 3, 2, 1, 0, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.356f, 0.087f, 0.047f, 0), });
			break;
			case 153:
				levels.Push(32);
				levels.Push(162);
				levels.Push(new int[]{212, 229, 169, 235, 108, });
				levels.Push(new int[]{12, 9, 9, 14, 12, });
				levels.Push(new int[]{3, 0, 0, 1, 3, 0, 1, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.245f, 0.07f, 0.083f, 0), });
			break;
			case 154:
				levels.Push(32);
				levels.Push(243);
				levels.Push(new int[]{212, 169, 151, 204, });
				levels.Push(new int[]{12, 11, 10, 9, });
				levels.Push(new int[]{1, 0, 0, 3, 3, 0, 1, 2, 3, });
				levels.Push(new Color[]{new Color(0.134f, 0.282f, 0.04f, 0), });
			break;
			case 155:
				levels.Push(249);
				levels.Push(91);
				levels.Push(new int[]{17, 80, 57, 119, 115, 37, 131, 179, 149, 73, 61, 227, 200, });
				levels.Push(new int[]{12, 10, 14, 6, 8, 12, 6, 4, 12, 5, 9, 14, 13, });
				levels.Push(new int[]{2, 3, 2, 2, 3, 1, 2, });
				levels.Push(new Color[]{new Color(0.296f, 0.433f, 0.481f, 0), });
			break;
			case 156:
				levels.Push(32);
				levels.Push(163);
				levels.Push(new int[]{212, 143, 191, 173, 30, 36, 121, 94, });
				levels.Push(new int[]{12, 7, 5, 13, 8, 7, 8, 15, });
				levels.Push(new int[]{0, 1, 2, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.269f, 0.394f, 0.252f, 0), });
			break;
			case 157:
				levels.Push(32);
				levels.Push(227);
				levels.Push(new int[]{212, 189, 169, 161, 200, 157, 192, 215, });
				levels.Push(new int[]{12, 9, 11, 9, 0, 3, 2, 5, });
				levels.Push(new int[]{3, 0, 1, 2, 1, 0, 3, 2, 1, 2, 0, 2, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.371f, 0.408f, 0.184f, 0), });
			break;
			// Cases 158 and 159 both start with 249 and 89. Each has fourteen values at index 2
			// and 3, begins index 2 with 117 and has thirteen values at index 4, but the values
			// themselves differ.
			case 158:
				levels.Push(249);
				levels.Push(89);
				levels.Push(new int[]{117, 133, 37, 95, 16, 225, 88, 202, 213, 160, 159, 66, 76, 178, });
				levels.Push(new int[]{12, 7, 15, 8, 0, 12, 2, 11, 11, 14, 12, 0, 16, 2, });
				levels.Push(new int[]{3, 0, 2, 3, 2, 1, 2, 1, 2, 3, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.272f, 0.173f, 0.167f, 0), });
			break;
			case 159:
				levels.Push(249);
				levels.Push(89);
				levels.Push(new int[]{117, 93, 66, 211, 148, 62, 170, 213, 59, 100, 17, 91, 229, 43, });
				levels.Push(new int[]{12, 13, 16, 10, 13, 14, 8, 4, 11, 5, 1, 6, 10, 3, });
				levels.Push(new int[]{2, 3, 0, 3, 0, 3, 2, 3, 2, 1, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.093f, 0.484f, 0.445f, 0), });
			break;
			case 160:
				levels.Push(32);
				levels.Push(219);
				levels.Push(new int[]{212, 160, 29, 192, 50, });
				levels.Push(new int[]{12, 16, 9, 2, 7, });
				levels.Push(new int[]{2, 3, 0, 0, 1, 0, 0, 1, });
				levels.Push(new Color[]{new Color(0.01f, 0.191f, 0.056f, 0), });
			break;
			case 161:
				levels.Push(249);
				levels.Push(107);
				levels.Push(new int[]{17, 39, 100, 77, 175, 47, });
				levels.Push(new int[]{12, 12, 8, 3, 9, 4, });
				levels.Push(new int[]{3, 2, 1, 0, 1, 0, 0, 1, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.434f, 0.157f, 0.342f, 0), });
			break;
			case 162:
				levels.Push(32);
				levels.Push(219);
				levels.Push(new int[]{212, 155, 102, });
				levels.Push(new int[]{12, 7, 1, });
				levels.Push(new int[]{0, 0, 3, 2, 3, 0, 0, 1, });
				levels.Push(new Color[]{new Color(0.124f, 0.477f, 0.158f, 0), });
			break;
			case 163:
				levels.Push(249);
				levels.Push(88);
				levels.Push(new int[]{17, 163, 67, 32, 113, });
				levels.Push(new int[]{12, 10, 2, 0, 16, });
				levels.Push(new int[]{2, 3, 2, 0, 0, 1, 0, 3, 2, 1, 0, 3, 2, 1, 0, 1, 0, 1, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.361f, 0.441f, 0.291f, 0), });
			break;
			case 164:
				levels.Push(249);
				levels.Push(101);
				levels.Push(new int[]{17, 34, 64, 123, });
				levels.Push(new int[]{12, 6, 9, 14, });
				levels.Push(new int[]{2, 2, 1, 3, 3, 2, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.081f, 0.067f, 0.008f, 0), });
			break;
			case 165:
				levels.Push(32);
				levels.Push(89);
				levels.Push(new int[]{212, 175, 145, 232, 123, });
				levels.Push(new int[]{12, 15, 17, 1, 6, });
				levels.Push(new int[]{1, 0, 0, 3, 0, 3, 3, 2, 3, 0, 0, 1, 0, 3, 0, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.377f, 0.128f, 0.36f, 0), });
			break;
			case 166:
				levels.Push(249);
				levels.Push(150);
				levels.Push(new int[]{17, 19, 164, 38, });
				levels.Push(new int[]{12, 8, 2, 13, });
				levels.Push(new int[]{2, 2, 3, 2, 3, 0, 3, 0, 3, 1, 1, 2, 2, });
				levels.Push(new Color[]{new Color(0.165f, 0.282f, 0.39f, 0), });
			break;
			case 167:
				levels.Push(32);
				levels.Push(177);
				levels.Push(new int[]{212, 231, 171, 127, });
				levels.Push(new int[]{12, 7, 11, 15, });
				levels.Push(new int[]{3, 0, 1, 0, 3, 2, 1, 1, 0, 2, 2, 3, 0, 1, 0, 3, 3, 2, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.063f, 0.118f, 0.09f, 0), });
			break;
			case 168:
				levels.Push(249);
				levels.Push(107);
				levels.Push(new int[]{17, 102, 90, 127, 211, 85, 214, });
				levels.Push(new int[]{12, 17, 10, 12, 6, 12, 4, });
				levels.Push(new int[]{2, 3, 0, 3, 1, 2, 1, 0, 0, 3, 0, 1, 2, 3, 2, 2, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.064f, 0.375f, 0.462f, 0), });
			break;
			case 169:
				levels.Push(32);
				levels.Push(161);
				levels.Push(new int[]{212, 85, 186, });
				levels.Push(new int[]{12, 15, 10, });
				levels.Push(new int[]{0, 0, 1, 3, 3, 0, 1, 1, 2, 3, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.125f, 0.433f, 0.251f, 0), });
			break;
			case 170:
				levels.Push(32);
				levels.Push(108);
				levels.Push(new int[]{212, 229, 24, 20, });
				levels.Push(new int[]{12, 15, 9, 8, });
				levels.Push(new int[]{0, 1, 2, 3, 3, 0, 1, 0, 3, 3, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.416f, 0.077f, 0.469f, 0), });
			break;
			case 171:
				levels.Push(249);
				levels.Push(188);
				levels.Push(new int[]{17, 59, 91, 123, });
				levels.Push(new int[]{12, 12, 16, 2, });
				levels.Push(new int[]{2, 3, 2, 1, 1, 0, 0, 1, 0, 3, 3, 2, 3, 2, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.141f, 0.075f, 0.018f, 0), });
			break;
			case 172:
				levels.Push(249);
				levels.Push(77);
				levels.Push(new int[]{17, 23, 190, 115, });
				levels.Push(new int[]{12, 11, 10, 9, });
				levels.Push(new int[]{2, 3, 0, 0, 3, 1, 0, 1, 2, 2, 3, });
				levels.Push(new Color[]{new Color(0.242f, 0.017f, 0.274f, 0), });
			break;
			case 173:
				levels.Push(249);
				levels.Push(134);
				levels.Push(new int[]{17, 178, 64, });
				levels.Push(new int[]{12, 7, 1, });
				levels.Push(new int[]{2, 2, 1, 3, 1, 2, 3, 3, 0, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.042f, 0.21f, 0.489f, 0), });
			break;
			case 174:
				levels.Push(32);
				levels.Push(248);
				levels.Push(new int[]{212, 214, 150, 148, 192, 176, 174, 117, 114, 74, 202, 34, });
				levels.Push(new int[]{12, 4, 0, 0, 16, 10, 6, 13, 2, 6, 9, 1, });
				levels.Push(new int[]{0, 3, 1, 0, 0, 1, 3, 3, 0, 3, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.361f, 0.441f, 0.291f, 0), });
			break;
			case 175:
				levels.Push(249);
				levels.Push(217);
				levels.Push(new int[]{17, 53, 170, 59, 133, });
				levels.Push(new int[]{12, 8, 17, 5, 10, });
				levels.Push(new int[]{2, 3, 2, 1, 1, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.041f, 0.416f, 0.324f, 0), });
			break;
			case 176:
				levels.Push(32);
				levels.Push(147);
				levels.Push(new int[]{212, 164, 203, 214, });
				levels.Push(new int[]{12, 14, 3, 14, });
				levels.Push(new int[]{0, 3, 1, 1, 2, 3, 2, 3, 0, 0, 1, 3, 2, 1, 1, 0, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.433f, 0.387f, 0.011f, 0), });
			break;
			case 177:
				levels.Push(249);
				levels.Push(220);
				levels.Push(new int[]{17, 23, 80, 129, 90, 62, });
				levels.Push(new int[]{12, 13, 13, 1, 14, 7, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 0, 1, 0, 3, 3, 0, 1, 1, 0, });
				levels.Push(new Color[]{new Color(0.391f, 0.385f, 0.196f, 0), });
			break;
			case 178:
				levels.Push(32);
				levels.Push(202);
				levels.Push(new int[]{212, 175, 163, 173, 192, 185, });
				levels.Push(new int[]{12, 5, 1, 15, 8, 13, });
				levels.Push(new int[]{1, 0, 3, 0, 1, 2, 3, 0, 3, });
				levels.Push(new Color[]{new Color(0.314f, 0.225f, 0.152f, 0), });
			break;
			case 179:
				levels.Push(32);
				levels.Push(119);
				levels.Push(new int[]{212, 156, 227, 219, 80, });
				levels.Push(new int[]{12, 4, 3, 0, 7, });
				levels.Push(new int[]{0, 1, 1, 2, 1, 2, 3, 0, 3, 0, 1, 2, 2, 1, 3, 2, 0, 3, 2, 2, 1, });
				levels.Push(new Color[]{new Color(0.405f, 0.433f, 0.336f, 0), });
			break;
			case 180:
				levels.Push(249);
				levels.Push(102);
				levels.Push(new int[]{17, 121, 171, });
				levels.Push(new int[]{12, 8, 9, });
				levels.Push(new int[]{2, 3, 3, 0, 0, 1, 0, 1, 2, 1, 2, 3, 3, 0, 0, });
				levels.Push(new Color[]{new Color(0.323f, 0.369f, 0.018f, 0), });
			break;
			// Index 4 holds 37 values against six each at index 2 and 3.
			case 181:
				levels.Push(32);
				levels.Push(94);
				levels.Push(new int[]{212, 158, 157, 49, 227, 58, });
				levels.Push(new int[]{12, 1, 13, 1, 13, 9, });
				levels.Push(new int[]{0, 1, 2, 1, 0, 0, 3, 2, 1, 3, 0, 3, 2, 1, 2, 3, 0, 1, 0, 1, 0, 3, 0, 3, 2, 2, 1, 0, 0, 3, 0, 3, 0, 2, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.147f, 0.484f, 0.474f, 0), });
			break;
			case 182:
				levels.Push(249);
				levels.Push(217);
				levels.Push(new int[]{117, 143, 218, 107, 62, });
				levels.Push(new int[]{12, 8, 1, 1, 7, });
				levels.Push(new int[]{2, 2, 3, 3, 0, 2, 3, 2, 1, 0, 0, 1, });
				levels.Push(new Color[]{new Color(0.194f, 0.096f, 0.331f, 0), });
			break;
			case 183:
				levels.Push(32);
				levels.Push(215);
				levels.Push(new int[]{117, 39, 89, 172, 59, });
				levels.Push(new int[]{12, 12, 13, 6, 13, });
				levels.Push(new int[]{0, 1, 3, 2, 0, 0, 3, 1, 1, 2, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.337f, 0.166f, 0.051f, 0), });
			break;
			case 184:
				levels.Push(32);
				levels.Push(216);
				levels.Push(new int[]{117, 48, 162, 144, });
				levels.Push(new int[]{12, 8, 0, 13, });
				levels.Push(new int[]{0, 3, 1, 0, 1, 2, 0, 3, 2, 3, 2, 1, 1, 0, 0, 1, 0, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.356f, 0.087f, 0.047f, 0), });
			break;
			case 185:
				levels.Push(249);
				levels.Push(133);
				levels.Push(new int[]{117, 106, 190, 226, });
				levels.Push(new int[]{12, 13, 11, 5, });
				levels.Push(new int[]{3, 2, 3, 2, 1, 1, 0, 0, 1, 3, 3, 2, 0, 3, 0, 1, 2, });
				levels.Push(new Color[]{new Color(0.361f, 0.441f, 0.291f, 0), });
			break;
			case 186:
				levels.Push(249);
				levels.Push(147);
				levels.Push(new int[]{17, 44, 67, 117, 85, 203, });
				levels.Push(new int[]{12, 9, 12, 1, 16, 5, });
				levels.Push(new int[]{2, 3, 2, 3, 2, 0, 2, 1, 0, 0, 1, 1, 2, 0, 1, 1, 0, 3, 2, });
				levels.Push(new Color[]{new Color(0.228f, 0.353f, 0.038f, 0), });
			break;
			case 187:
				levels.Push(91);
				levels.Push(170);
				levels.Push(new int[]{212, 175, 61, 200, 39, });
				levels.Push(new int[]{12, 12, 15, 12, 12, });
				levels.Push(new int[]{2, 2, 1, 3, 3, 0, 2, 1, 0, 3, 3, 2, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 188:
				levels.Push(32);
				levels.Push(163);
				levels.Push(new int[]{212, 164, 176, 232, 156, });
				levels.Push(new int[]{12, 16, 10, 6, 0, });
				levels.Push(new int[]{1, 0, 3, 2, 2, 3, 2, 1, 0, });
				levels.Push(new Color[]{new Color(0.226f, 0.268f, 0.41f, 0), });
			break;
			case 189:
				levels.Push(249);
				levels.Push(103);
				levels.Push(new int[]{17, 99, 79, 120, 143, });
				levels.Push(new int[]{12, 1, 4, 6, 1, });
				levels.Push(new int[]{3, 2, 1, 2, 1, 0, 3, 3, });
				levels.Push(new Color[]{new Color(0.461f, 0.002f, 0.408f, 0), });
			break;
			// This branch starts with 108 and 229, and index 3 begins with 8 rather than 12. Index
			// 2 and 3 hold thirteen values each, and index 4 holds 34.
			case 190:
				levels.Push(108);
				levels.Push(229);
				levels.Push(new int[]{212, 215, 143, 149, 159, 205, 233, 170, 175, 203, 187, 199, 89, });
				levels.Push(new int[]{8, 17, 7, 15, 11, 15, 13, 4, 9, 15, 17, 7, 11, });
				levels.Push(new int[]{3, 3, 0, 3, 2, 2, 1, 0, 3, 1, 1, 0, 1, 3, 0, 1, 2, 2, 1, 0, 3, 2, 2, 1, 2, 3, 0, 2, 1, 0, 3, 3, 2, 1, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// This branch repeats case 125 at index 0 to 4 and differs only in its color, which is
			// the recurring value with alpha 0.02.
			case 191:
				levels.Push(234);
				levels.Push(65);
				levels.Push(new int[]{65, 61, 92, 21, 135, 108, 72, 132, 51, 100, 74, 102, 205, 232, });
				levels.Push(new int[]{15, 11, 6, 7, 13, 4, 4, 10, 1, 14, 6, 16, 15, 6, });
				levels.Push(new int[]{1, 2, 2, 3, 0, 1, 2, 3, 2, 1, 1, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 192:
				levels.Push(91);
				levels.Push(170);
				levels.Push(new int[]{212, 175, 230, 157, 199, 217, 164, 142, 15, 48, 64, });
				levels.Push(new int[]{12, 15, 13, 9, 11, 15, 14, 9, 17, 6, 9, });
				levels.Push(new int[]{0, 3, 0, 1, 0, 2, 3, 0, 3, 0, 2, 0, 1, 2, 1, 3, 1, 2, 1, 3, 3, 0, 3, 0, 1, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 193:
				levels.Push(147);
				levels.Push(129);
				levels.Push(new int[]{17, 100, 21, 89, 46, 213, });
				levels.Push(new int[]{12, 1, 6, 11, 13, 10, });
				levels.Push(new int[]{2, 2, 3, 2, 3, 1, 2, 1, 2, 1, 0, 0, 3, 3, 2, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 2 and 3 hold seventeen values each. Index 2 begins with 64 and index 3 with
			// 14, after a first int of 234.
			case 194:
				levels.Push(234);
				levels.Push(64);
				levels.Push(new int[]{64, 44, 103, 129, 61, 21, 66, 135, 108, 132, 51, 99, 190, 156, 187, 199, 89, });
				levels.Push(new int[]{14, 12, 17, 7, 11, 7, 16, 13, 4, 10, 1, 13, 14, 12, 17, 7, 11, });
				levels.Push(new int[]{0, 3, 2, 2, 1, 2, 1, 0, 1, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 2 and 3 hold sixteen values each. Index 3 begins with 17 rather than 12.
			case 195:
				levels.Push(234);
				levels.Push(129);
				levels.Push(new int[]{103, 65, 61, 92, 21, 135, 108, 72, 132, 51, 99, 187, 199, 205, 89, 232, });
				levels.Push(new int[]{17, 15, 11, 6, 7, 13, 4, 4, 10, 1, 13, 17, 7, 15, 11, 6, });
				levels.Push(new int[]{1, 2, 2, 3, 0, 0, 1, 2, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// The second int here is 255. Index 2 and 3 hold twelve values each.
			case 196:
				levels.Push(91);
				levels.Push(255);
				levels.Push(new int[]{212, 176, 228, 173, 217, 231, 234, 141, 144, 15, 150, 46, });
				levels.Push(new int[]{12, 12, 14, 13, 1, 13, 8, 3, 12, 12, 7, 13, });
				levels.Push(new int[]{0, 3, 1, 1, 0, 3, 3, 0, 3, 0, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			case 197:
				levels.Push(91);
				levels.Push(170);
				levels.Push(new int[]{212, 189, 234, 218, });
				levels.Push(new int[]{12, 5, 8, 0, });
				levels.Push(new int[]{0, 3, 0, 1, 2, 3, 3, 0, 2, 2, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
			// Index 2 is {15, 61}; it begins with 15 rather than 17 or 212. Index 3 is {12, 15}.
			case 198:
				levels.Push(91);
				levels.Push(226);
				levels.Push(new int[]{15, 61, });
				levels.Push(new int[]{12, 15, });
				levels.Push(new int[]{3, 2, 1, 2, 1, 0, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			case 199:
				levels.Push(147);
				levels.Push(129);
				levels.Push(new int[]{17, 100, 120, 80, 59, 15, 38, });
				levels.Push(new int[]{12, 12, 1, 3, 8, 12, 9, });
				levels.Push(new int[]{3, 2, 1, 1, 0, 3, 3, 0, });
				levels.Push(new Color[]{new Color(0.218f, 0.254f, 0.343f, 0.02f), });
			break;
			// Index 3 begins with 0, and index 2 and 3 hold thirteen values each. Index 4 holds
			// 26. The color is the recurring one with green lowered to 0.154.
			case 200:
				levels.Push(234);
				levels.Push(30);
				levels.Push(new int[]{32, 22, 71, 64, 103, 129, 61, 66, 135, 108, 132, 142, 190, });
				levels.Push(new int[]{0, 8, 3, 14, 17, 7, 11, 16, 13, 4, 10, 16, 14, });
				levels.Push(new int[]{2, 3, 2, 3, 0, 3, 2, 3, 2, 1, 1, 0, 0, 1, 0, 0, 3, 0, 1, 2, 2, 3, 2, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.218f, 0.154f, 0.343f, 0.02f), });
			break;
			case 201:
				levels.Push(32);
				levels.Push(230);
				levels.Push(new int[]{212, 37, 48, 150, 197, });
				levels.Push(new int[]{12, 1, 7, 4, 7, });
				levels.Push(new int[]{0, 3, 2, 2, 1, 1, 0, 1, 2, 3, 0, 0, 1, 3, });
				levels.Push(new Color[]{new Color(0.375f, 0.183f, 0.003f, 0), });
			break;
			// This is the highest numbered case. Level 203 and above therefore fall to the default
			// branch.
			case 202:
				levels.Push(249);
				levels.Push(189);
				levels.Push(new int[]{17, 58, 62, 38, 174, });
				levels.Push(new int[]{12, 15, 15, 0, 12, });
				levels.Push(new int[]{2, 3, 3, 0, 0, });
				levels.Push(new Color[]{new Color(0.493f, 0.454f, 0.398f, 0), });
			break;
			// This branch handles every level number without a case label. Its first five pushes
			// equal case 60's, and its color is (0.089, 0.497, 0.211, 0).
			default:
				levels.Push(147);
				levels.Push(176);
				levels.Push(new int[]{17, 73, 76, 44, 24, 164, });
				levels.Push(new int[]{12, 0, 15, 9, 4, 14, });
				levels.Push(new int[]{2, 2, 1, 1, 0, 3, });
				levels.Push(new Color[]{new Color(0.089f, 0.497f, 0.211f, 0), });
			break;
		}
		// Whichever branch ran, including default, pushed six entries. So the returned Array
		// always holds six items, in the index order described on GetLevel.
		return levels;
	}
	
	public virtual void Main () {
	}
}
