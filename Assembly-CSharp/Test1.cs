/*
 * Looks up the expected answer for one question in a fixed table of 973 entries, split over ten
 * methods that MyTest runs in bank order. Awake first stores the Test1GUI and Result components,
 * and every entry then reads testGUI.CurrentIndex to pick the slot of result.perfect it writes. An
 * entry matches on QuestionNumber or on the counter of its own kind, then stores one answer string
 * and sets type. Nothing ends the scan early, so all entries are tested on each call. The three
 * public counters are the inputs and must be set before MyTest; type and the written slot are the
 * outputs.
 */
using System;

/// <summary>
/// Holds the answer key for a 973-item question bank. For the current question it writes the
/// expected answer into the Result component and sets type to 1 for a true/false item or 2 for a
/// multiple-choice item.
/// </summary>
[Serializable]
public class Test1 : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Set by the lookup methods: 1 means the last matching entry was true/false and its answer is
    /// "√" or "×"; 2 means it was multiple choice and its answer is "A" to "D". The value stays
    /// unchanged when no entry matches.
    /// </summary>
    public int type;
    /// <summary>
    /// One-based position among the true/false items only, counted 1 to 411 across the whole bank.
    /// Any nonzero value matches exactly one true/false entry, whatever QuestionNumber is.
    /// </summary>
    public int TrueFalseIndex;
    /// <summary>
    /// One-based position among the multiple-choice items only, counted 1 to 562. Together with the
    /// 411 true/false items this gives 973, one entry per question number.
    /// </summary>
    public int ChoiceIndex;
    /// <summary>
    /// One-based overall question number, 1 to 973. It starts at 1, so a call before anything
    /// changes it matches the first entry ("B", type 2).
    /// </summary>
    public int QuestionNumber = 1;
    public string myString;
    
    /// <summary>
    /// Supplies CurrentIndex, which picks the slot in result.perfect that every lookup writes to.
    /// </summary>
    private Test1GUI testGUI;
    /// <summary>
    /// Gets one answer string per matching entry through its perfect member, which is indexed by an
    /// int. The slot comes from testGUI.CurrentIndex, not from the question that matched. Looking
    /// up question 500 while CurrentIndex is 3 fills slot 2 and leaves slot 499 as it was, so the
    /// caller has to keep CurrentIndex and the chosen question in step.
    /// </summary>
    private Result result;
    
    /// <summary>
    /// Both components are looked up on the same GameObject. Unity returns null when one is
    /// missing, and every lookup would then throw NullReferenceException on its first match. Awake
    /// must therefore run before MyTest is called.
    /// </summary>
    public virtual void Awake()
    {
        // GetComponent searches only this GameObject, not its parents or children. The reference
        // is stored once, but CurrentIndex is read through it again by every matching entry. A
        // change to CurrentIndex between two MyTest calls therefore takes effect on the next
        // lookup with no further setup, and Test1 itself only reads CurrentIndex and never changes
        // it.
        testGUI = GetComponent<Test1GUI>();
        // Unity calls Awake once per component instance. A Result component added to the
        // GameObject after that is never picked up here, and result keeps the value assigned in
        // this call for the life of the component.
        result = GetComponent<Result>();
    }
    
    /// <summary>
    /// Runs every block in bank order, from question 1 up to 973. Each entry is tested on its own,
    /// with no else between them. If QuestionNumber and one of the per-kind indexes point at
    /// different entries, both entries write, and the one later in the bank decides the stored
    /// answer and type. For example, with QuestionNumber 1 and TrueFalseIndex 1, entry 1 writes "B"
    /// and type 2, then entry 4 overwrites them with "×" and type 1. Keep the blocks in this order
    /// if the last-match result is relied on.
    /// </summary>
    public virtual void MyTest()
    {
        // None of these calls returns a value or ends the sequence. After a match in the first
        // block the other nine blocks still test every condition, so one MyTest call always
        // evaluates all 973 entries. Each condition checks QuestionNumber first and reads the
        // per-kind counter only when that comparison fails, which does not change the outcome
        // because both reads are plain field reads.
        MyTest_001_100();
        // Block order decides ties across blocks. With QuestionNumber 150 and ChoiceIndex 1, the
        // first block writes "B" with type 2 for question 1. This block then matches question 150
        // and replaces that with "√" and type 1, because it runs second.
        MyTest_101_200();
        // At every block edge the two counters add up to the edge question: 97 + 103 = 200 going
        // into this block and 153 + 147 = 300 going out. After an edit, checking that sum at each
        // edge shows whether an entry was skipped or numbered twice.
        MyTest_201_300();
        // After this block TrueFalseIndex has reached 212, and no true/false entry appears again
        // until question 567. TrueFalseIndex values 213 and up are therefore matched only from the
        // sixth block onward. The edge sum for this block is 212 + 188 = 400.
        MyTest_301_400();
        // This block holds no true/false entries. Leaving the call out would drop ChoiceIndex 189
        // to 288 from the table, while every TrueFalseIndex lookup would give the same result as
        // before.
        MyTest_401_500();
        // The two kinds hand over inside this block. ChoiceIndex reaches 354 at question 566, and
        // 212 + 354 = 566 confirms that every earlier question is counted once before true/false
        // numbering continues.
        MyTest_501_600();
        // Each block is public and virtual. A subclass can replace one range of the table, and
        // MyTest calls through the virtual methods, so the override takes the place of the range
        // it replaces. The edge sums for this range are 246 + 354 = 600 going in and 258 + 442 =
        // 700 going out.
        MyTest_601_700();
        // A block can also be called on its own. It reads the same three counters and writes the
        // same two outputs, so calling only this method searches questions 701 to 800 and leaves
        // the rest of the table unused. Its edge sum on the way out is 310 + 490 = 800.
        MyTest_701_800();
        // The edge sum after this block is 377 + 523 = 900. The last block therefore starts with
        // 900 items already counted and needs 73 more to reach 973.
        MyTest_801_900();
        // This last block covers questions 901 through 973. Removing it drops the final 73 entries.
        MyTest_901_973();
    }
    /// <summary>
    /// Questions 1 to 100. This block is where ChoiceIndex 1 to 53 and TrueFalseIndex 1 to 47 are
    /// matched.
    /// </summary>
    public virtual void MyTest_001_100()
    {
        // Every entry writes to result.perfect[CurrentIndex - 1], so CurrentIndex is one-based.
        // For example, CurrentIndex 1 fills slot 0 and CurrentIndex 973 fills slot 972. A
        // CurrentIndex of 0 would address slot -1.
        if (QuestionNumber == 1 || ChoiceIndex == 1) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // To select by a per-kind counter alone, QuestionNumber must be outside 1 to 973, for
        // example 0; otherwise two entries match. With QuestionNumber still at its start value 1
        // and ChoiceIndex 2, entry 1 writes "B" and this entry then overwrites it with "A", both
        // with type 2. That gives the wanted answer only because this entry comes later.
        if (QuestionNumber == 2 || ChoiceIndex == 2) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Question 3 closes the opening run of three multiple-choice items. ChoiceIndex then rests
        // at 3 until question 10, while TrueFalseIndex numbers questions 4 to 9.
        if (QuestionNumber == 3 || ChoiceIndex == 3) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // The first true/false entry. Its per-kind index restarts at 1 here, while ChoiceIndex
        // continues separately. When a question is inserted, only the counter of its own kind
        // shifts for the later entries.
        if (QuestionNumber == 4 || TrueFalseIndex == 1) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // TrueFalseIndex 2 belongs to question 5 because exactly one true/false item, question 4,
        // comes before it. In general the true/false count plus the choice count up to an entry
        // equals its QuestionNumber, here 2 + 3 = 5.
        if (QuestionNumber == 5 || TrueFalseIndex == 2) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 6 || TrueFalseIndex == 3) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 7 || TrueFalseIndex == 4) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 8 || TrueFalseIndex == 5) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 9 || TrueFalseIndex == 6) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex resumes at 4 with question 10. The three choice items 1 to 3 and the six
        // true/false items 4 to 9 come before it, and 3 + 6 + 1 = 10.
        if (QuestionNumber == 10 || ChoiceIndex == 4) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 11 || ChoiceIndex == 5) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 12 || ChoiceIndex == 6) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 13 || ChoiceIndex == 7) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 14 || ChoiceIndex == 8) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // True/false runs and choice runs alternate in this block with no fixed length; this run
        // covers questions 15 to 19, TrueFalseIndex 7 to 11. An item's position within its kind
        // therefore cannot be worked out from QuestionNumber by a formula and is written out entry
        // by entry.
        if (QuestionNumber == 15 || TrueFalseIndex == 7) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 16 || TrueFalseIndex == 8) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 17 || TrueFalseIndex == 9) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 18 || TrueFalseIndex == 10) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 19 || TrueFalseIndex == 11) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Every entry writes the answer before it sets type. If the write to result.perfect
        // throws, for example when CurrentIndex is 0, the type assignment after it does not run.
        // The exception also leaves MyTest, so the blocks after this one are not evaluated.
        if (QuestionNumber == 20 || ChoiceIndex == 9) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 21 || ChoiceIndex == 10) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 22 || ChoiceIndex == 11) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 23 || ChoiceIndex == 12) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // True/false answers use the characters √ and ×, which are not ASCII. String equality is
        // exact, so a look-alike such as the letter x would not equal a value stored here.
        if (QuestionNumber == 24 || TrueFalseIndex == 12) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 25 || TrueFalseIndex == 13) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 26 || TrueFalseIndex == 14) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 27 || TrueFalseIndex == 15) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Question 28 takes ChoiceIndex 13 because 12 choice items and 15 true/false items come
        // before it, and 12 + 15 + 1 = 28. The same sum holds at every entry, which makes it a
        // quick check on an edited line.
        if (QuestionNumber == 28 || ChoiceIndex == 13) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 29 || ChoiceIndex == 14) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 30 || ChoiceIndex == 15) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 31 || ChoiceIndex == 16) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 32 || ChoiceIndex == 17) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // The slot depends only on CurrentIndex, so every matching entry writes the same slot. Two
        // matches in one call never fill two slots; the second one just replaces the string the
        // first one wrote.
        if (QuestionNumber == 33 || TrueFalseIndex == 16) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 34 || TrueFalseIndex == 17) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 35 || TrueFalseIndex == 18) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 36 || TrueFalseIndex == 19) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 37 || ChoiceIndex == 18) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 38 || ChoiceIndex == 19) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 39 || ChoiceIndex == 20) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 40 || ChoiceIndex == 21) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Entries are separate if statements, so no entry depends on an earlier one having failed.
        // Reordering entries inside a block would not change which entries match, only which match
        // writes last when more than one does.
        if (QuestionNumber == 41 || TrueFalseIndex == 20) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 42 || TrueFalseIndex == 21) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 43 || TrueFalseIndex == 22) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 44 || TrueFalseIndex == 23) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 45 || TrueFalseIndex == 24) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 46 is ChoiceIndex 22. True/false items reached 24 at question 45 and 24 + 21 =
        // 45, so the next choice item is number 22.
        if (QuestionNumber == 46 || ChoiceIndex == 22) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 47 || ChoiceIndex == 23) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 48 || ChoiceIndex == 24) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // TrueFalseIndex 25 starts a four-item run, questions 49 to 52. Every true/false entry
        // tests a value from 1 to 411, so a TrueFalseIndex of 0 or below matches nothing. Setting
        // it to 0 leaves this counter out of a lookup.
        if (QuestionNumber == 49 || TrueFalseIndex == 25) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 50 || TrueFalseIndex == 26) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 51 || TrueFalseIndex == 27) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 52 || TrueFalseIndex == 28) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex likewise matches only values from 1 to 562. Setting it to 0 removes it from
        // the lookup, and that is needed when selecting by TrueFalseIndex so that a leftover
        // ChoiceIndex does not match a second entry.
        if (QuestionNumber == 53 || ChoiceIndex == 25) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 54 || ChoiceIndex == 26) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 55 || ChoiceIndex == 27) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 56 || ChoiceIndex == 28) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 57 || ChoiceIndex == 29) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 58 || ChoiceIndex == 30) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 59 || ChoiceIndex == 31) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // Questions 60 to 66 are seven true/false items in a row, TrueFalseIndex 29 to 35. At
        // question 66 the counts are 35 true/false and 31 choice, and 35 + 31 = 66.
        if (QuestionNumber == 60 || TrueFalseIndex == 29) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 61 || TrueFalseIndex == 30) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 62 || TrueFalseIndex == 31) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 63 || TrueFalseIndex == 32) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 64 || TrueFalseIndex == 33) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 65 || TrueFalseIndex == 34) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 66 || TrueFalseIndex == 35) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Every multiple-choice entry writes type with the literal 2 and every true/false entry
        // with 1. The reported kind therefore always matches the counter named in the condition
        // that matched last. When two entries match, it need not be the entry the caller meant.
        if (QuestionNumber == 67 || ChoiceIndex == 32) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 68 || ChoiceIndex == 33) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 69 || ChoiceIndex == 34) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 70 || ChoiceIndex == 35) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 71 || ChoiceIndex == 36) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 72 || ChoiceIndex == 37) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 73 || ChoiceIndex == 38) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // The longest true/false run of this block starts here, ten items from question 74 to 83,
        // TrueFalseIndex 36 to 45. ChoiceIndex stays at 38 all the way through it.
        if (QuestionNumber == 74 || TrueFalseIndex == 36) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 75 || TrueFalseIndex == 37) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 76 || TrueFalseIndex == 38) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 77 || TrueFalseIndex == 39) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 78 || TrueFalseIndex == 40) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 79 || TrueFalseIndex == 41) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 80 || TrueFalseIndex == 42) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 81 || TrueFalseIndex == 43) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 82 || TrueFalseIndex == 44) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 83 || TrueFalseIndex == 45) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 39 follows 38, which was question 73, after ten true/false items, and 73 +
        // 10 + 1 = 84. One counter stands still while the other kind runs.
        if (QuestionNumber == 84 || ChoiceIndex == 39) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 85 || ChoiceIndex == 40) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 86 || ChoiceIndex == 41) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 87 || ChoiceIndex == 42) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 88 || ChoiceIndex == 43) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 89 || ChoiceIndex == 44) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 90 || ChoiceIndex == 45) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Question 91 is a single true/false item between two choice runs. TrueFalseIndex 46 is
        // here, and ChoiceIndex steps from 45 at question 90 straight to 46 at question 92.
        if (QuestionNumber == 91 || TrueFalseIndex == 46) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 92 || ChoiceIndex == 46) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 93 || ChoiceIndex == 47) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 94 || ChoiceIndex == 48) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 95 || ChoiceIndex == 49) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 96 || ChoiceIndex == 50) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 97 || ChoiceIndex == 51) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 98 || ChoiceIndex == 52) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // ChoiceIndex 53 is the last choice item of the first block. The next one, ChoiceIndex 54,
        // is question 106, after a true/false run that crosses the block edge from question 100 to
        // 105.
        if (QuestionNumber == 99 || ChoiceIndex == 53) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Ends at TrueFalseIndex 47 and ChoiceIndex 53. The next block continues at 48 and 54.
        if (QuestionNumber == 100 || TrueFalseIndex == 47) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
    }
    /// <summary>
    /// Questions 101 to 200. This block matches TrueFalseIndex 48 to 97 and ChoiceIndex 54 to 103.
    /// </summary>
    public virtual void MyTest_101_200()
    {
        // The per-kind indexes continue from the previous block without restarting. A gap or a
        // repeated value would leave one question unreachable by that index, or make two entries
        // match it.
        if (QuestionNumber == 101 || TrueFalseIndex == 48) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // The true/false run that began at question 100 continues across the block edge to
        // question 105, TrueFalseIndex 47 to 52. The split into methods by hundreds does not
        // follow the breaks between kinds.
        if (QuestionNumber == 102 || TrueFalseIndex == 49) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 103 || TrueFalseIndex == 50) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 104 || TrueFalseIndex == 51) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 105 || TrueFalseIndex == 52) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Questions 106 to 119 are fourteen choice items, ChoiceIndex 54 to 67. A lookup of
        // ChoiceIndex 60 lands on question 112 and stores "A"; as a check, 60 choice items plus 52
        // true/false items before it give 112.
        if (QuestionNumber == 106 || ChoiceIndex == 54) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 107 || ChoiceIndex == 55) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 108 || ChoiceIndex == 56) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 109 || ChoiceIndex == 57) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 110 || ChoiceIndex == 58) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 111 || ChoiceIndex == 59) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 112 || ChoiceIndex == 60) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 113 || ChoiceIndex == 61) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 114 || ChoiceIndex == 62) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 115 || ChoiceIndex == 63) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 116 || ChoiceIndex == 64) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 117 || ChoiceIndex == 65) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 118 || ChoiceIndex == 66) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 119 || ChoiceIndex == 67) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // TrueFalseIndex 53 is question 120. After question 119 the counts are 52 true/false and
        // 67 choice, and 52 + 67 = 119, so the next item is true/false number 53.
        if (QuestionNumber == 120 || TrueFalseIndex == 53) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 121 || TrueFalseIndex == 54) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 122 || TrueFalseIndex == 55) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 123 || TrueFalseIndex == 56) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 124 || TrueFalseIndex == 57) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 125 || TrueFalseIndex == 58) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 126 || TrueFalseIndex == 59) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 127 || TrueFalseIndex == 60) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 128 || ChoiceIndex == 68) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 129 || ChoiceIndex == 69) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 130 || ChoiceIndex == 70) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 131 || ChoiceIndex == 71) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 132 || ChoiceIndex == 72) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // Three-item runs such as questions 133 to 135, TrueFalseIndex 61 to 63, are common in
        // this block. Near its end the runs shrink to single items such as question 144.
        if (QuestionNumber == 133 || TrueFalseIndex == 61) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 134 || TrueFalseIndex == 62) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 135 || TrueFalseIndex == 63) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 136 || ChoiceIndex == 73) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 137 || ChoiceIndex == 74) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 138 || ChoiceIndex == 75) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 139 || ChoiceIndex == 76) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 140 || ChoiceIndex == 77) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 141 || ChoiceIndex == 78) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 142 || ChoiceIndex == 79) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 143 || ChoiceIndex == 80) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // Question 144 is a lone true/false item, TrueFalseIndex 64, between the choice runs 73 to
        // 80 and 81 to 82. Deleting an entry like this leaves TrueFalseIndex 64 unmatched unless
        // every later true/false entry is numbered down by one.
        if (QuestionNumber == 144 || TrueFalseIndex == 64) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 145 || ChoiceIndex == 81) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 146 || ChoiceIndex == 82) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 147 || TrueFalseIndex == 65) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 148 || TrueFalseIndex == 66) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 149 || TrueFalseIndex == 67) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 150 || TrueFalseIndex == 68) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 151 || TrueFalseIndex == 69) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // A lookup with TrueFalseIndex 70, QuestionNumber 0 and ChoiceIndex 0 matches only this
        // entry and stores "√" with type 1 in slot CurrentIndex - 1. As a check, 70 + 82 choice
        // items before it = 152.
        if (QuestionNumber == 152 || TrueFalseIndex == 70) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 153 || TrueFalseIndex == 71) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 154 || ChoiceIndex == 83) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 155 || ChoiceIndex == 84) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 156 || ChoiceIndex == 85) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 157 || ChoiceIndex == 86) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 158 || ChoiceIndex == 87) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 159 || ChoiceIndex == 88) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 160 || TrueFalseIndex == 72) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 161 || TrueFalseIndex == 73) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 162 || TrueFalseIndex == 74) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 163 || TrueFalseIndex == 75) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 164 || TrueFalseIndex == 76) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 165 is the lone choice item 89. Between questions 160 and 172 the kind changes
        // five times, and at each change both counters have to be checked against the running sum.
        if (QuestionNumber == 165 || ChoiceIndex == 89) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 166 || TrueFalseIndex == 77) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 167 || TrueFalseIndex == 78) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 168 || ChoiceIndex == 90) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 169 || TrueFalseIndex == 79) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 170 || TrueFalseIndex == 80) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 171 || ChoiceIndex == 91) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 172 || ChoiceIndex == 92) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 173 || TrueFalseIndex == 81) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 174 || TrueFalseIndex == 82) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 175 || TrueFalseIndex == 83) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 176 || TrueFalseIndex == 84) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 177 || TrueFalseIndex == 85) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex 93 is question 178. Before it come 85 true/false items and 92 choice items,
        // and 85 + 92 + 1 = 178.
        if (QuestionNumber == 178 || ChoiceIndex == 93) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 179 || TrueFalseIndex == 86) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 180 || TrueFalseIndex == 87) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 181 || TrueFalseIndex == 88) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 182 || ChoiceIndex == 94) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 183 || ChoiceIndex == 95) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 184 || ChoiceIndex == 96) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 185 || TrueFalseIndex == 89) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 186 || TrueFalseIndex == 90) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 187 || TrueFalseIndex == 91) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 188 || TrueFalseIndex == 92) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 189, ChoiceIndex 97, stores "B". A lookup that sets both ChoiceIndex and
        // TrueFalseIndex to 97 matches here and again at question 200, which comes later, so the
        // result ends as "√" with type 1.
        if (QuestionNumber == 189 || ChoiceIndex == 97) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 190 || TrueFalseIndex == 93) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 191 || TrueFalseIndex == 94) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 192 || ChoiceIndex == 98) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 193 || ChoiceIndex == 99) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // The run from question 192 to 197 holds the last choice items of this block, up to
        // ChoiceIndex 103. The three entries after it are true/false.
        if (QuestionNumber == 194 || ChoiceIndex == 100) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 195 || ChoiceIndex == 101) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 196 || ChoiceIndex == 102) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 197 || ChoiceIndex == 103) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 198 || TrueFalseIndex == 95) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 199 || TrueFalseIndex == 96) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Ends at TrueFalseIndex 97 and ChoiceIndex 103.
        if (QuestionNumber == 200 || TrueFalseIndex == 97) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
    }
    /// <summary>
    /// Questions 201 to 300. This block matches TrueFalseIndex 98 to 153 and ChoiceIndex 104 to
    /// 147.
    /// </summary>
    public virtual void MyTest_201_300()
    {
        // The block opens with six true/false items, questions 201 to 206, TrueFalseIndex 98 to
        // 103. At question 206 both counters stand at 103, and 103 + 103 = 206.
        if (QuestionNumber == 201 || TrueFalseIndex == 98) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 202 || TrueFalseIndex == 99) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 203 || TrueFalseIndex == 100) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 204 || TrueFalseIndex == 101) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 205 || TrueFalseIndex == 102) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 206 || TrueFalseIndex == 103) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex 104 at question 207 follows 103, which was question 197; the nine questions
        // between them, 198 to 206, are all true/false.
        if (QuestionNumber == 207 || ChoiceIndex == 104) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 208 || ChoiceIndex == 105) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 209 || ChoiceIndex == 106) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 210 || ChoiceIndex == 107) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 211 || ChoiceIndex == 108) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 212 || TrueFalseIndex == 104) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 213 || TrueFalseIndex == 105) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 214 starts an eight-item choice run, ChoiceIndex 109 to 116. The run ends at
        // question 221, where 116 + 105 = 221.
        if (QuestionNumber == 214 || ChoiceIndex == 109) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 215 || ChoiceIndex == 110) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 216 || ChoiceIndex == 111) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 217 || ChoiceIndex == 112) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 218 || ChoiceIndex == 113) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 219 || ChoiceIndex == 114) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 220 || ChoiceIndex == 115) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 221 || ChoiceIndex == 116) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // TrueFalseIndex 106 is question 222. A lookup by QuestionNumber 222 with both per-kind
        // counters at 0 matches only this entry and stores "×" with type 1.
        if (QuestionNumber == 222 || TrueFalseIndex == 106) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 223 || TrueFalseIndex == 107) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 224 || TrueFalseIndex == 108) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 225 || TrueFalseIndex == 109) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 226 || ChoiceIndex == 117) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 227 || ChoiceIndex == 118) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 228 || ChoiceIndex == 119) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 229 || TrueFalseIndex == 110) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 230 || TrueFalseIndex == 111) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 231 || TrueFalseIndex == 112) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 232 is a single choice item, ChoiceIndex 120. ChoiceIndex 119 and 120 are
        // therefore four questions apart, at 228 and 232.
        if (QuestionNumber == 232 || ChoiceIndex == 120) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 233 || TrueFalseIndex == 113) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 234 || TrueFalseIndex == 114) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 235 || TrueFalseIndex == 115) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 236 || ChoiceIndex == 121) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 237 || ChoiceIndex == 122) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 238 || ChoiceIndex == 123) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 239 || ChoiceIndex == 124) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // Six true/false items, questions 240 to 245, TrueFalseIndex 116 to 121. At question 245
        // the sum is 121 + 124 = 245.
        if (QuestionNumber == 240 || TrueFalseIndex == 116) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 241 || TrueFalseIndex == 117) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 242 || TrueFalseIndex == 118) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 243 || TrueFalseIndex == 119) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 244 || TrueFalseIndex == 120) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 245 || TrueFalseIndex == 121) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 246 || ChoiceIndex == 125) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 247 || ChoiceIndex == 126) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 248 || ChoiceIndex == 127) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 249 || TrueFalseIndex == 122) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 250 || TrueFalseIndex == 123) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 251 || TrueFalseIndex == 124) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 252 || TrueFalseIndex == 125) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 253 || TrueFalseIndex == 126) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 254 || TrueFalseIndex == 127) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 255 || ChoiceIndex == 128) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 256 || ChoiceIndex == 129) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Between questions 255 and 286 no run of one kind is longer than four items. Both
        // counters move forward in short steps there, so an entry slipped into the wrong place
        // shifts the numbering within a few lines.
        if (QuestionNumber == 257 || TrueFalseIndex == 128) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 258 || TrueFalseIndex == 129) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 259 || TrueFalseIndex == 130) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 260 || ChoiceIndex == 130) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 261 || ChoiceIndex == 131) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 262 || TrueFalseIndex == 131) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 263 || TrueFalseIndex == 132) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 264 || TrueFalseIndex == 133) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 265 || TrueFalseIndex == 134) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 266 || ChoiceIndex == 132) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Questions 266 to 272 change kind almost every item: choice 132, true/false 135, choice
        // 133 and 134, true/false 136, choice 135, true/false 137. ChoiceIndex 135 and
        // TrueFalseIndex 135 are therefore different questions, 271 and 267.
        if (QuestionNumber == 267 || TrueFalseIndex == 135) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 268 || ChoiceIndex == 133) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 269 || ChoiceIndex == 134) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 270 || TrueFalseIndex == 136) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 271 || ChoiceIndex == 135) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 272 || TrueFalseIndex == 137) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 273 || ChoiceIndex == 136) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 274 || ChoiceIndex == 137) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 275 || ChoiceIndex == 138) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 276 || TrueFalseIndex == 138) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 277 || TrueFalseIndex == 139) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 278 || TrueFalseIndex == 140) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 279 || ChoiceIndex == 139) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 280 || ChoiceIndex == 140) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // TrueFalseIndex 141 is question 281, while ChoiceIndex 141 is question 283, two entries
        // further on. The same number in the two counters names two unrelated questions.
        if (QuestionNumber == 281 || TrueFalseIndex == 141) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 282 || TrueFalseIndex == 142) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 283 || ChoiceIndex == 141) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 284 || TrueFalseIndex == 143) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 285 || ChoiceIndex == 142) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 286 || TrueFalseIndex == 144) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Questions 287 to 291 are the last choice items of this block, ChoiceIndex 143 to 147.
        // The block then closes with nine true/false items, 292 to 300.
        if (QuestionNumber == 287 || ChoiceIndex == 143) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 288 || ChoiceIndex == 144) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 289 || ChoiceIndex == 145) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 290 || ChoiceIndex == 146) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 291 || ChoiceIndex == 147) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // TrueFalseIndex 145 resumes at question 292 after the five choice items, since 144 + 147
        // = 291 items come before it.
        if (QuestionNumber == 292 || TrueFalseIndex == 145) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 293 || TrueFalseIndex == 146) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 294 || TrueFalseIndex == 147) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 295 || TrueFalseIndex == 148) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 296 || TrueFalseIndex == 149) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 297 || TrueFalseIndex == 150) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 298 || TrueFalseIndex == 151) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 299 || TrueFalseIndex == 152) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Ends at TrueFalseIndex 153 and ChoiceIndex 147.
        if (QuestionNumber == 300 || TrueFalseIndex == 153) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
    }
    /// <summary>
    /// Questions 301 to 400. This block matches TrueFalseIndex 154 to 212 and ChoiceIndex 148 to
    /// 188.
    /// </summary>
    public virtual void MyTest_301_400()
    {
        // Question 301 continues the true/false run from the previous block, which makes it ten
        // items long: questions 292 to 301, TrueFalseIndex 145 to 154.
        if (QuestionNumber == 301 || TrueFalseIndex == 154) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex 148 and 149 are questions 302 and 303. ChoiceIndex 150 comes only at
        // question 316, after twelve true/false items.
        if (QuestionNumber == 302 || ChoiceIndex == 148) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 303 || ChoiceIndex == 149) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 304 || TrueFalseIndex == 155) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 305 || TrueFalseIndex == 156) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 306 || TrueFalseIndex == 157) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 307 || TrueFalseIndex == 158) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 308 || TrueFalseIndex == 159) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 309 || TrueFalseIndex == 160) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 310 || TrueFalseIndex == 161) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 311 || TrueFalseIndex == 162) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 312 || TrueFalseIndex == 163) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 313 || TrueFalseIndex == 164) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 314 || TrueFalseIndex == 165) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 315 || TrueFalseIndex == 166) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Before question 316 come 166 true/false and 149 choice items, and 166 + 149 + 1 = 316,
        // which gives ChoiceIndex 150.
        if (QuestionNumber == 316 || ChoiceIndex == 150) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 317 || ChoiceIndex == 151) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 318 || TrueFalseIndex == 167) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 319 || TrueFalseIndex == 168) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 320 || TrueFalseIndex == 169) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 321 || ChoiceIndex == 152) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 322 || ChoiceIndex == 153) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 323 || ChoiceIndex == 154) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 324 || TrueFalseIndex == 170) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 325 || ChoiceIndex == 155) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 326 || TrueFalseIndex == 171) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 327 || TrueFalseIndex == 172) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 328 || ChoiceIndex == 156) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 329 || ChoiceIndex == 157) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 330 || TrueFalseIndex == 173) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 331 || TrueFalseIndex == 174) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 332 || ChoiceIndex == 158) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 333 || TrueFalseIndex == 175) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 334 || ChoiceIndex == 159) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 335 || TrueFalseIndex == 176) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 336 || TrueFalseIndex == 177) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 337 || TrueFalseIndex == 178) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 338 || ChoiceIndex == 160) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 339 || TrueFalseIndex == 179) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Questions 340 to 351 are twelve choice items, ChoiceIndex 161 to 172, the longest choice
        // run in this block. TrueFalseIndex stays at 179 the whole way.
        if (QuestionNumber == 340 || ChoiceIndex == 161) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 341 || ChoiceIndex == 162) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 342 || ChoiceIndex == 163) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 343 || ChoiceIndex == 164) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 344 || ChoiceIndex == 165) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 345 || ChoiceIndex == 166) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 346 || ChoiceIndex == 167) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 347 || ChoiceIndex == 168) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 348 || ChoiceIndex == 169) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 349 || ChoiceIndex == 170) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 350 || ChoiceIndex == 171) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 351 || ChoiceIndex == 172) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // TrueFalseIndex 180 to 189 cover questions 352 to 361. With QuestionNumber 0, ChoiceIndex
        // 0 and TrueFalseIndex 185, only question 357 in this run matches, storing "√" with type
        // 1.
        if (QuestionNumber == 352 || TrueFalseIndex == 180) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 353 || TrueFalseIndex == 181) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 354 || TrueFalseIndex == 182) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 355 || TrueFalseIndex == 183) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 356 || TrueFalseIndex == 184) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 357 || TrueFalseIndex == 185) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 358 || TrueFalseIndex == 186) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 359 || TrueFalseIndex == 187) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 360 || TrueFalseIndex == 188) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 361 || TrueFalseIndex == 189) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 362 || ChoiceIndex == 173) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 363 || TrueFalseIndex == 190) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 364 || TrueFalseIndex == 191) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 365 || TrueFalseIndex == 192) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 366 || ChoiceIndex == 174) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Questions 367 to 373 are seven true/false items, TrueFalseIndex 193 to 199. The count
        // reaches 200 at question 375, after the single choice item 175 at question 374.
        if (QuestionNumber == 367 || TrueFalseIndex == 193) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 368 || TrueFalseIndex == 194) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 369 || TrueFalseIndex == 195) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 370 || TrueFalseIndex == 196) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 371 || TrueFalseIndex == 197) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 372 || TrueFalseIndex == 198) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 373 || TrueFalseIndex == 199) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 374 || ChoiceIndex == 175) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 375 || TrueFalseIndex == 200) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 376 || TrueFalseIndex == 201) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 377 || TrueFalseIndex == 202) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Single choice items at questions 374 and 378, ChoiceIndex 175 and 176, each break a
        // true/false run. Each gap in TrueFalseIndex numbering across them is exactly one
        // question.
        if (QuestionNumber == 378 || ChoiceIndex == 176) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 379 || TrueFalseIndex == 203) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 380 || TrueFalseIndex == 204) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 381 || TrueFalseIndex == 205) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 382 || ChoiceIndex == 177) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 383 || ChoiceIndex == 178) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 384 || ChoiceIndex == 179) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 385 || TrueFalseIndex == 206) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 386 || TrueFalseIndex == 207) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 387 || TrueFalseIndex == 208) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 388 || ChoiceIndex == 180) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 389 || TrueFalseIndex == 209) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 390 || TrueFalseIndex == 210) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 391 || ChoiceIndex == 181) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // TrueFalseIndex 211 and 212, questions 392 and 393, are the last true/false items before
        // a long all-choice stretch. No true/false entry appears for the next 173 questions, 394
        // to 566.
        if (QuestionNumber == 392 || TrueFalseIndex == 211) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 393 || TrueFalseIndex == 212) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // The last seven entries of this block, questions 394 to 400, are choice items 182 to 188.
        // The choice run continues without a break up to question 566.
        if (QuestionNumber == 394 || ChoiceIndex == 182) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 395 || ChoiceIndex == 183) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 396 || ChoiceIndex == 184) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 397 || ChoiceIndex == 185) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 398 || ChoiceIndex == 186) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 399 || ChoiceIndex == 187) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Ends at TrueFalseIndex 212 and ChoiceIndex 188. True/false numbering next resumes at
        // 213, with question 567.
        if (QuestionNumber == 400 || ChoiceIndex == 188) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
    }
    /// <summary>
    /// Questions 401 to 500. All of them are multiple choice, ChoiceIndex 189 to 288, so
    /// TrueFalseIndex never matches anything in this block.
    /// </summary>
    public virtual void MyTest_401_500()
    {
        // The true/false count stays at 212 for this whole block, so ChoiceIndex equals
        // QuestionNumber minus 212 for every entry. For example, question 450 is ChoiceIndex 238.
        if (QuestionNumber == 401 || ChoiceIndex == 189) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 402 || ChoiceIndex == 190) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 403 || ChoiceIndex == 191) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 404 || ChoiceIndex == 192) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 405 || ChoiceIndex == 193) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 406 || ChoiceIndex == 194) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 407 || ChoiceIndex == 195) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 408 || ChoiceIndex == 196) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 409 || ChoiceIndex == 197) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 410 || ChoiceIndex == 198) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 411 || ChoiceIndex == 199) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 412 || ChoiceIndex == 200) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 413 || ChoiceIndex == 201) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 414 || ChoiceIndex == 202) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 415 || ChoiceIndex == 203) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 416 || ChoiceIndex == 204) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 417 || ChoiceIndex == 205) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 418 || ChoiceIndex == 206) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 419 || ChoiceIndex == 207) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 420 || ChoiceIndex == 208) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 421 || ChoiceIndex == 209) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 422 || ChoiceIndex == 210) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 423 || ChoiceIndex == 211) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 424 || ChoiceIndex == 212) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // ChoiceIndex 213 and TrueFalseIndex 213 name different questions. ChoiceIndex 213 is
        // question 425 here, storing "D", and TrueFalseIndex 213 is question 567 in the next
        // block. Setting both counters to 213 therefore ends with "√" and type 1, because that
        // entry runs later.
        if (QuestionNumber == 425 || ChoiceIndex == 213) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 426 || ChoiceIndex == 214) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 427 || ChoiceIndex == 215) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 428 || ChoiceIndex == 216) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 429 || ChoiceIndex == 217) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 430 || ChoiceIndex == 218) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 431 || ChoiceIndex == 219) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 432 || ChoiceIndex == 220) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 433 || ChoiceIndex == 221) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 434 || ChoiceIndex == 222) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 435 || ChoiceIndex == 223) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 436 || ChoiceIndex == 224) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 437 || ChoiceIndex == 225) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 438 || ChoiceIndex == 226) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 439 || ChoiceIndex == 227) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // With QuestionNumber 440 and ChoiceIndex 228, both conditions point at this one entry, so
        // it writes once. When the inputs agree on a single entry, no second match can happen.
        if (QuestionNumber == 440 || ChoiceIndex == 228) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 441 || ChoiceIndex == 229) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 442 || ChoiceIndex == 230) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 443 || ChoiceIndex == 231) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 444 || ChoiceIndex == 232) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 445 || ChoiceIndex == 233) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 446 || ChoiceIndex == 234) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 447 || ChoiceIndex == 235) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 448 || ChoiceIndex == 236) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 449 || ChoiceIndex == 237) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 450 || ChoiceIndex == 238) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 451 || ChoiceIndex == 239) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 452 || ChoiceIndex == 240) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 453 || ChoiceIndex == 241) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 454 || ChoiceIndex == 242) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 455 || ChoiceIndex == 243) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 456 || ChoiceIndex == 244) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 457 || ChoiceIndex == 245) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 458 || ChoiceIndex == 246) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 459 || ChoiceIndex == 247) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // There are no true/false entries here. A call that selects only by TrueFalseIndex writes
        // nothing in this block, and each of its 100 conditions fails on both comparisons.
        if (QuestionNumber == 460 || ChoiceIndex == 248) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 461 || ChoiceIndex == 249) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 462 || ChoiceIndex == 250) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 463 || ChoiceIndex == 251) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 464 || ChoiceIndex == 252) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 465 || ChoiceIndex == 253) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 466 || ChoiceIndex == 254) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 467 || ChoiceIndex == 255) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 468 || ChoiceIndex == 256) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 469 || ChoiceIndex == 257) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 470 || ChoiceIndex == 258) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 471 || ChoiceIndex == 259) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 472 || ChoiceIndex == 260) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 473 || ChoiceIndex == 261) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 474 || ChoiceIndex == 262) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 475 || ChoiceIndex == 263) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 476 || ChoiceIndex == 264) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 477 || ChoiceIndex == 265) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 478 || ChoiceIndex == 266) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 479 || ChoiceIndex == 267) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Whichever entry matches, the write goes to CurrentIndex - 1. With CurrentIndex 10 and
        // QuestionNumber 480, slot 9 gets "B" and type becomes 2.
        if (QuestionNumber == 480 || ChoiceIndex == 268) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 481 || ChoiceIndex == 269) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 482 || ChoiceIndex == 270) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 483 || ChoiceIndex == 271) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 484 || ChoiceIndex == 272) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 485 || ChoiceIndex == 273) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 486 || ChoiceIndex == 274) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 487 || ChoiceIndex == 275) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 488 || ChoiceIndex == 276) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 489 || ChoiceIndex == 277) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 490 || ChoiceIndex == 278) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 491 || ChoiceIndex == 279) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 492 || ChoiceIndex == 280) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 493 || ChoiceIndex == 281) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 494 || ChoiceIndex == 282) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 495 || ChoiceIndex == 283) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 496 || ChoiceIndex == 284) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 497 || ChoiceIndex == 285) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 498 || ChoiceIndex == 286) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Question 499 is ChoiceIndex 287, and 287 + 212 = 499. The block ends one entry later at
        // ChoiceIndex 288.
        if (QuestionNumber == 499 || ChoiceIndex == 287) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Ends at ChoiceIndex 288.
        if (QuestionNumber == 500 || ChoiceIndex == 288) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
    }
    /// <summary>
    /// Questions 501 to 600. Multiple choice runs through 566 (ChoiceIndex 289 to 354), then
    /// true/false runs from 567 to 600 (TrueFalseIndex 213 to 246).
    /// </summary>
    public virtual void MyTest_501_600()
    {
        // The offset of 212 carries on from the previous block: question 501 is ChoiceIndex 289.
        // The offset holds through question 566, the last entry before the true/false run.
        if (QuestionNumber == 501 || ChoiceIndex == 289) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 502 || ChoiceIndex == 290) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 503 || ChoiceIndex == 291) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 504 || ChoiceIndex == 292) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 505 || ChoiceIndex == 293) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 506 || ChoiceIndex == 294) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 507 || ChoiceIndex == 295) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 508 || ChoiceIndex == 296) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 509 || ChoiceIndex == 297) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 510 || ChoiceIndex == 298) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 511 || ChoiceIndex == 299) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 512 || ChoiceIndex == 300) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 513 || ChoiceIndex == 301) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 514 || ChoiceIndex == 302) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 515 || ChoiceIndex == 303) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 516 || ChoiceIndex == 304) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 517 || ChoiceIndex == 305) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 518 || ChoiceIndex == 306) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 519 || ChoiceIndex == 307) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 520 || ChoiceIndex == 308) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 521 || ChoiceIndex == 309) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 522 || ChoiceIndex == 310) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 523 || ChoiceIndex == 311) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 524 || ChoiceIndex == 312) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 525 || ChoiceIndex == 313) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 526 || ChoiceIndex == 314) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 527 || ChoiceIndex == 315) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 528 || ChoiceIndex == 316) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 529 || ChoiceIndex == 317) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 530 || ChoiceIndex == 318) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 531 || ChoiceIndex == 319) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // Question 532 stores "A" for ChoiceIndex 320; 320 + 212 = 532.
        if (QuestionNumber == 532 || ChoiceIndex == 320) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 533 || ChoiceIndex == 321) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 534 || ChoiceIndex == 322) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 535 || ChoiceIndex == 323) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 536 || ChoiceIndex == 324) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 537 || ChoiceIndex == 325) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 538 || ChoiceIndex == 326) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 539 || ChoiceIndex == 327) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 540 || ChoiceIndex == 328) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 541 || ChoiceIndex == 329) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 542 || ChoiceIndex == 330) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 543 || ChoiceIndex == 331) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 544 || ChoiceIndex == 332) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 545 || ChoiceIndex == 333) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 546 || ChoiceIndex == 334) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 547 || ChoiceIndex == 335) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 548 || ChoiceIndex == 336) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 549 || ChoiceIndex == 337) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 550 || ChoiceIndex == 338) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 551 || ChoiceIndex == 339) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // A lookup by ChoiceIndex 340 alone, with QuestionNumber 0 and TrueFalseIndex 0, matches
        // only this entry and stores "D" with type 2.
        if (QuestionNumber == 552 || ChoiceIndex == 340) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 553 || ChoiceIndex == 341) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 554 || ChoiceIndex == 342) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 555 || ChoiceIndex == 343) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 556 || ChoiceIndex == 344) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 557 || ChoiceIndex == 345) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 558 || ChoiceIndex == 346) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 559 || ChoiceIndex == 347) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 560 || ChoiceIndex == 348) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 561 || ChoiceIndex == 349) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 562 || ChoiceIndex == 350) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 563 || ChoiceIndex == 351) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 564 || ChoiceIndex == 352) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 565 || ChoiceIndex == 353) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Question 566 is the last multiple-choice item before the kind changes. From the next
        // entry on, type is set to 1 for 34 questions in a row, 567 to 600.
        if (QuestionNumber == 566 || ChoiceIndex == 354) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // TrueFalseIndex resumes at 213 here, the value after the last true/false entry at
        // question 400.
        if (QuestionNumber == 567 || TrueFalseIndex == 213) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // From question 567 the offset applies to true/false items instead. ChoiceIndex stays at
        // 354 here through question 606, so TrueFalseIndex equals QuestionNumber minus 354;
        // question 568 is TrueFalseIndex 214.
        if (QuestionNumber == 568 || TrueFalseIndex == 214) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 569 || TrueFalseIndex == 215) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 570 || TrueFalseIndex == 216) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 571 || TrueFalseIndex == 217) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 572 || TrueFalseIndex == 218) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 573 || TrueFalseIndex == 219) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 574 || TrueFalseIndex == 220) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 575 || TrueFalseIndex == 221) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 576 || TrueFalseIndex == 222) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 577 || TrueFalseIndex == 223) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 578 || TrueFalseIndex == 224) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 579 || TrueFalseIndex == 225) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Question 580 is TrueFalseIndex 226 and stores "×"; 226 + 354 = 580.
        if (QuestionNumber == 580 || TrueFalseIndex == 226) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 581 || TrueFalseIndex == 227) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 582 || TrueFalseIndex == 228) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 583 || TrueFalseIndex == 229) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 584 || TrueFalseIndex == 230) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 585 || TrueFalseIndex == 231) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 586 || TrueFalseIndex == 232) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 587 || TrueFalseIndex == 233) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 588 || TrueFalseIndex == 234) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 589 || TrueFalseIndex == 235) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // With TrueFalseIndex 236 and QuestionNumber left at its start value 1, entry 1 writes "B"
        // with type 2 first. This later entry then replaces it with "√" and type 1.
        if (QuestionNumber == 590 || TrueFalseIndex == 236) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 591 || TrueFalseIndex == 237) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 592 || TrueFalseIndex == 238) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 593 || TrueFalseIndex == 239) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 594 || TrueFalseIndex == 240) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 595 || TrueFalseIndex == 241) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 596 || TrueFalseIndex == 242) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 597 || TrueFalseIndex == 243) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 598 || TrueFalseIndex == 244) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // TrueFalseIndex 245 is question 599, one entry before the end of the block; 245 + 354 =
        // 599.
        if (QuestionNumber == 599 || TrueFalseIndex == 245) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Ends at TrueFalseIndex 246 and ChoiceIndex 354.
        if (QuestionNumber == 600 || TrueFalseIndex == 246) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
    }
    /// <summary>
    /// Questions 601 to 700. This block matches TrueFalseIndex 247 to 258 and ChoiceIndex 355 to
    /// 442.
    /// </summary>
    public virtual void MyTest_601_700()
    {
        // The true/false run continues past the block edge through question 606. That makes it
        // forty items long, questions 567 to 606, TrueFalseIndex 213 to 252, all with the offset
        // of 354.
        if (QuestionNumber == 601 || TrueFalseIndex == 247) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 602 || TrueFalseIndex == 248) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 603 || TrueFalseIndex == 249) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 604 || TrueFalseIndex == 250) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 605 || TrueFalseIndex == 251) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 606 || TrueFalseIndex == 252) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex resumes at 355 with question 607, the first choice item since question 566.
        // Before it come 252 + 354 = 606 items.
        if (QuestionNumber == 607 || ChoiceIndex == 355) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 608 || ChoiceIndex == 356) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 609 || ChoiceIndex == 357) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 610 || ChoiceIndex == 358) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 611 || ChoiceIndex == 359) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 612 || ChoiceIndex == 360) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 613 || ChoiceIndex == 361) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 614 || ChoiceIndex == 362) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 615 || ChoiceIndex == 363) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 616 || ChoiceIndex == 364) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 617 || ChoiceIndex == 365) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 618 || ChoiceIndex == 366) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 619 || ChoiceIndex == 367) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 620 || ChoiceIndex == 368) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 621 || ChoiceIndex == 369) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Between questions 607 and 689 the true/false count stays at 252, so ChoiceIndex equals
        // QuestionNumber minus 252; question 622 is ChoiceIndex 370.
        if (QuestionNumber == 622 || ChoiceIndex == 370) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 623 || ChoiceIndex == 371) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 624 || ChoiceIndex == 372) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 625 || ChoiceIndex == 373) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 626 || ChoiceIndex == 374) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 627 || ChoiceIndex == 375) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 628 || ChoiceIndex == 376) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 629 || ChoiceIndex == 377) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 630 || ChoiceIndex == 378) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 631 || ChoiceIndex == 379) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 632 || ChoiceIndex == 380) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 633 || ChoiceIndex == 381) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 634 || ChoiceIndex == 382) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 635 || ChoiceIndex == 383) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 636 || ChoiceIndex == 384) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 637 || ChoiceIndex == 385) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 638 || ChoiceIndex == 386) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 639 || ChoiceIndex == 387) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 640 || ChoiceIndex == 388) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 641 || ChoiceIndex == 389) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 642 || ChoiceIndex == 390) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 643 || ChoiceIndex == 391) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 644 || ChoiceIndex == 392) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 645 || ChoiceIndex == 393) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 646 || ChoiceIndex == 394) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 647 || ChoiceIndex == 395) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 648 || ChoiceIndex == 396) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 649 || ChoiceIndex == 397) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 650 || ChoiceIndex == 398) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 651 || ChoiceIndex == 399) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Question 652 is ChoiceIndex 400 and stores "D"; 400 + 252 = 652.
        if (QuestionNumber == 652 || ChoiceIndex == 400) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 653 || ChoiceIndex == 401) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 654 || ChoiceIndex == 402) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 655 || ChoiceIndex == 403) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 656 || ChoiceIndex == 404) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 657 || ChoiceIndex == 405) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 658 || ChoiceIndex == 406) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 659 || ChoiceIndex == 407) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 660 || ChoiceIndex == 408) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 661 || ChoiceIndex == 409) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 662 || ChoiceIndex == 410) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 663 || ChoiceIndex == 411) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 664 || ChoiceIndex == 412) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 665 || ChoiceIndex == 413) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 666 || ChoiceIndex == 414) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 667 || ChoiceIndex == 415) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 668 || ChoiceIndex == 416) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 669 || ChoiceIndex == 417) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 670 || ChoiceIndex == 418) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 671 || ChoiceIndex == 419) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 672 || ChoiceIndex == 420) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 673 || ChoiceIndex == 421) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 674 || ChoiceIndex == 422) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 675 || ChoiceIndex == 423) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 676 || ChoiceIndex == 424) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 677 || ChoiceIndex == 425) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 678 || ChoiceIndex == 426) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 679 || ChoiceIndex == 427) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 680 || ChoiceIndex == 428) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 681 || ChoiceIndex == 429) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 682 || ChoiceIndex == 430) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 683 || ChoiceIndex == 431) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 684 || ChoiceIndex == 432) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 685 || ChoiceIndex == 433) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 686 || ChoiceIndex == 434) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 687 || ChoiceIndex == 435) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 688 || ChoiceIndex == 436) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Question 689 ends a run of 83 choice items in a row, ChoiceIndex 355 to 437, the longest
        // run of either kind in this block.
        if (QuestionNumber == 689 || ChoiceIndex == 437) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // TrueFalseIndex 253 to 258 fill questions 690 to 695. Before question 690 come 252
        // true/false and 437 choice items, and 252 + 437 + 1 = 690.
        if (QuestionNumber == 690 || TrueFalseIndex == 253) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 691 || TrueFalseIndex == 254) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 692 || TrueFalseIndex == 255) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 693 || TrueFalseIndex == 256) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 694 || TrueFalseIndex == 257) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 695 || TrueFalseIndex == 258) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 438 at question 696 follows the six true/false items. This choice run
        // crosses the block edge and goes on to question 707.
        if (QuestionNumber == 696 || ChoiceIndex == 438) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 697 || ChoiceIndex == 439) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 698 || ChoiceIndex == 440) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 699 || ChoiceIndex == 441) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Ends at TrueFalseIndex 258 and ChoiceIndex 442.
        if (QuestionNumber == 700 || ChoiceIndex == 442) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
    }
    /// <summary>
    /// Questions 701 to 800. This block matches TrueFalseIndex 259 to 310 and ChoiceIndex 443 to
    /// 490.
    /// </summary>
    public virtual void MyTest_701_800()
    {
        // The choice run that began at question 696 continues through question 707. It is twelve
        // items long, ChoiceIndex 438 to 449.
        if (QuestionNumber == 701 || ChoiceIndex == 443) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 702 || ChoiceIndex == 444) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 703 || ChoiceIndex == 445) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 704 || ChoiceIndex == 446) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 705 || ChoiceIndex == 447) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 706 || ChoiceIndex == 448) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 707 || ChoiceIndex == 449) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // TrueFalseIndex 259 is question 708, after 258 + 449 = 707 items. The run that starts
        // here has thirteen items, questions 708 to 720.
        if (QuestionNumber == 708 || TrueFalseIndex == 259) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 709 || TrueFalseIndex == 260) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 710 || TrueFalseIndex == 261) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 711 || TrueFalseIndex == 262) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 712 || TrueFalseIndex == 263) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 713 || TrueFalseIndex == 264) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 714 || TrueFalseIndex == 265) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 715 || TrueFalseIndex == 266) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 716 || TrueFalseIndex == 267) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 717 || TrueFalseIndex == 268) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 718 || TrueFalseIndex == 269) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 719 || TrueFalseIndex == 270) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 720 || TrueFalseIndex == 271) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex 450 to 483 fill questions 721 to 754, thirty-four items. Over this run
        // ChoiceIndex equals QuestionNumber minus 271.
        if (QuestionNumber == 721 || ChoiceIndex == 450) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 722 || ChoiceIndex == 451) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 723 || ChoiceIndex == 452) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 724 || ChoiceIndex == 453) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 725 || ChoiceIndex == 454) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 726 || ChoiceIndex == 455) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 727 || ChoiceIndex == 456) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 728 || ChoiceIndex == 457) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 729 || ChoiceIndex == 458) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 730 || ChoiceIndex == 459) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 731 || ChoiceIndex == 460) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 732 || ChoiceIndex == 461) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 733 || ChoiceIndex == 462) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // Question 734 is ChoiceIndex 463 and stores "D"; 463 + 271 = 734.
        if (QuestionNumber == 734 || ChoiceIndex == 463) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 735 || ChoiceIndex == 464) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 736 || ChoiceIndex == 465) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 737 || ChoiceIndex == 466) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 738 || ChoiceIndex == 467) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 739 || ChoiceIndex == 468) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 740 || ChoiceIndex == 469) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 741 || ChoiceIndex == 470) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 742 || ChoiceIndex == 471) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 743 || ChoiceIndex == 472) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 744 || ChoiceIndex == 473) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 745 || ChoiceIndex == 474) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 746 || ChoiceIndex == 475) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 747 || ChoiceIndex == 476) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 748 || ChoiceIndex == 477) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 749 || ChoiceIndex == 478) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 750 || ChoiceIndex == 479) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 751 || ChoiceIndex == 480) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 752 || ChoiceIndex == 481) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 753 || ChoiceIndex == 482) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 754 || ChoiceIndex == 483) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // TrueFalseIndex 272 to 301 cover questions 755 to 784, thirty items. Throughout this run
        // TrueFalseIndex equals QuestionNumber minus 483.
        if (QuestionNumber == 755 || TrueFalseIndex == 272) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 756 || TrueFalseIndex == 273) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 757 || TrueFalseIndex == 274) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 758 || TrueFalseIndex == 275) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 759 || TrueFalseIndex == 276) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 760 || TrueFalseIndex == 277) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 761 || TrueFalseIndex == 278) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 762 || TrueFalseIndex == 279) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 763 || TrueFalseIndex == 280) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 764 || TrueFalseIndex == 281) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 765 || TrueFalseIndex == 282) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 766 || TrueFalseIndex == 283) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 767 || TrueFalseIndex == 284) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 768 || TrueFalseIndex == 285) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 769 || TrueFalseIndex == 286) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 770 || TrueFalseIndex == 287) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 771 || TrueFalseIndex == 288) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 772 || TrueFalseIndex == 289) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 773 || TrueFalseIndex == 290) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 774 is TrueFalseIndex 291 and stores "×"; 291 + 483 = 774.
        if (QuestionNumber == 774 || TrueFalseIndex == 291) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 775 || TrueFalseIndex == 292) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 776 || TrueFalseIndex == 293) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 777 || TrueFalseIndex == 294) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 778 || TrueFalseIndex == 295) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 779 || TrueFalseIndex == 296) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 780 || TrueFalseIndex == 297) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 781 || TrueFalseIndex == 298) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 782 || TrueFalseIndex == 299) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 783 || TrueFalseIndex == 300) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 784 || TrueFalseIndex == 301) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // ChoiceIndex 484 to 490 are questions 785 to 791. Before question 785 come 301 + 483 =
        // 784 items.
        if (QuestionNumber == 785 || ChoiceIndex == 484) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 786 || ChoiceIndex == 485) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 787 || ChoiceIndex == 486) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 788 || ChoiceIndex == 487) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 789 || ChoiceIndex == 488) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 790 || ChoiceIndex == 489) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 791 || ChoiceIndex == 490) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // TrueFalseIndex 302 resumes at question 792. This run continues into the next block up to
        // question 809.
        if (QuestionNumber == 792 || TrueFalseIndex == 302) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 793 || TrueFalseIndex == 303) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 794 || TrueFalseIndex == 304) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 795 || TrueFalseIndex == 305) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 796 || TrueFalseIndex == 306) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 797 || TrueFalseIndex == 307) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 798 || TrueFalseIndex == 308) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 799 || TrueFalseIndex == 309) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Ends at TrueFalseIndex 310 and ChoiceIndex 490.
        if (QuestionNumber == 800 || TrueFalseIndex == 310) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
    }
    /// <summary>
    /// Questions 801 to 900. This block matches TrueFalseIndex 311 to 377 and ChoiceIndex 491 to
    /// 523.
    /// </summary>
    public virtual void MyTest_801_900()
    {
        // Questions 792 to 809 form one true/false run of eighteen items, TrueFalseIndex 302 to
        // 319, split across the block edge.
        if (QuestionNumber == 801 || TrueFalseIndex == 311) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 802 || TrueFalseIndex == 312) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 803 || TrueFalseIndex == 313) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 804 || TrueFalseIndex == 314) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 805 || TrueFalseIndex == 315) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 806 || TrueFalseIndex == 316) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 807 || TrueFalseIndex == 317) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 808 || TrueFalseIndex == 318) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 809 || TrueFalseIndex == 319) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 491 is question 810. Before it come 319 true/false and 490 choice items, and
        // 319 + 490 + 1 = 810.
        if (QuestionNumber == 810 || ChoiceIndex == 491) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 811 || ChoiceIndex == 492) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 812 || ChoiceIndex == 493) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 813 || ChoiceIndex == 494) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 814 || ChoiceIndex == 495) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 815 || ChoiceIndex == 496) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        // Ten true/false items follow, questions 816 to 825, TrueFalseIndex 320 to 329. After
        // that, single items of each kind alternate at 826 and 827.
        if (QuestionNumber == 816 || TrueFalseIndex == 320) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 817 || TrueFalseIndex == 321) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 818 || TrueFalseIndex == 322) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 819 || TrueFalseIndex == 323) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 820 || TrueFalseIndex == 324) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 821 || TrueFalseIndex == 325) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 822 || TrueFalseIndex == 326) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 823 || TrueFalseIndex == 327) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 824 || TrueFalseIndex == 328) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 825 || TrueFalseIndex == 329) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 826 || ChoiceIndex == 497) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 827 || TrueFalseIndex == 330) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Questions 826 to 829 go choice 497, true/false 330, then choice 498 and 499. ChoiceIndex
        // 497 and 498 are therefore two questions apart.
        if (QuestionNumber == 828 || ChoiceIndex == 498) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 829 || ChoiceIndex == 499) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 830 || TrueFalseIndex == 331) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 831 || TrueFalseIndex == 332) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 832 || TrueFalseIndex == 333) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 833 || TrueFalseIndex == 334) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 834 || TrueFalseIndex == 335) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 835 || TrueFalseIndex == 336) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 836 || TrueFalseIndex == 337) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 837 || TrueFalseIndex == 338) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 838 || TrueFalseIndex == 339) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 500 is question 839 and stores "C"; 339 + 499 + 1 = 839.
        if (QuestionNumber == 839 || ChoiceIndex == 500) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 840 || ChoiceIndex == 501) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 841 || ChoiceIndex == 502) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 842 || ChoiceIndex == 503) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 843 || ChoiceIndex == 504) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 844 || TrueFalseIndex == 340) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 845 || TrueFalseIndex == 341) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 846 || TrueFalseIndex == 342) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 847 || TrueFalseIndex == 343) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 848 || TrueFalseIndex == 344) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 849 || TrueFalseIndex == 345) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 850 || TrueFalseIndex == 346) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 851 || TrueFalseIndex == 347) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 852 || TrueFalseIndex == 348) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 853 || TrueFalseIndex == 349) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // After the true/false run from question 844 to 853, ChoiceIndex 505 resumes at question
        // 854, since 349 + 504 = 853.
        if (QuestionNumber == 854 || ChoiceIndex == 505) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 855 || ChoiceIndex == 506) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 856 || ChoiceIndex == 507) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 857 || TrueFalseIndex == 350) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 858 || TrueFalseIndex == 351) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 859 || TrueFalseIndex == 352) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 860 || TrueFalseIndex == 353) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 861 || TrueFalseIndex == 354) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 862 || TrueFalseIndex == 355) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 863 || TrueFalseIndex == 356) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Question 864 is TrueFalseIndex 357 and stores "×". It closes the eight-item run from 857
        // to 864.
        if (QuestionNumber == 864 || TrueFalseIndex == 357) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 865 || ChoiceIndex == 508) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 866 || ChoiceIndex == 509) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 867 || ChoiceIndex == 510) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 868 || ChoiceIndex == 511) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 869 || TrueFalseIndex == 358) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 870 || TrueFalseIndex == 359) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 871 || TrueFalseIndex == 360) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 872 || TrueFalseIndex == 361) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 873 || ChoiceIndex == 512) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 874 || ChoiceIndex == 513) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 875 || ChoiceIndex == 514) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 876 || TrueFalseIndex == 362) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 877 || TrueFalseIndex == 363) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 878 || TrueFalseIndex == 364) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 879 || ChoiceIndex == 515) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 880 || TrueFalseIndex == 365) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 881 || TrueFalseIndex == 366) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 882 || ChoiceIndex == 516) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 883 || ChoiceIndex == 517) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 884 || ChoiceIndex == 518) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 885 || TrueFalseIndex == 367) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 886 || TrueFalseIndex == 368) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 887 || TrueFalseIndex == 369) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 888 || TrueFalseIndex == 370) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 889 || TrueFalseIndex == 371) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // Questions 890 to 894 alternate: choice 519, true/false 372, choice 520, then true/false
        // 373 and 374.
        if (QuestionNumber == 890 || ChoiceIndex == 519) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 891 || TrueFalseIndex == 372) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 892 || ChoiceIndex == 520) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 893 || TrueFalseIndex == 373) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 894 || TrueFalseIndex == 374) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 895 || ChoiceIndex == 521) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 896 || ChoiceIndex == 522) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 897 || TrueFalseIndex == 375) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 898 || TrueFalseIndex == 376) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 523 at question 899 and TrueFalseIndex 377 at question 900 close this block.
        // Before question 899 come 376 + 522 = 898 items.
        if (QuestionNumber == 899 || ChoiceIndex == 523) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        // Ends at TrueFalseIndex 377 and ChoiceIndex 523.
        if (QuestionNumber == 900 || TrueFalseIndex == 377) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
    }
    /// <summary>
    /// Questions 901 to 973. This block matches TrueFalseIndex 378 to 411 and ChoiceIndex 524 to
    /// 562. Values above those limits, or above 973 for QuestionNumber, match no entry, so neither
    /// result.perfect nor type is written.
    /// </summary>
    public virtual void MyTest_901_973()
    {
        // TrueFalseIndex 378 opens the last block at question 901, after 377 + 523 = 900 items.
        if (QuestionNumber == 901 || TrueFalseIndex == 378) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 902 || ChoiceIndex == 524) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 903 || ChoiceIndex == 525) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 904 || TrueFalseIndex == 379) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 905 || TrueFalseIndex == 380) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 906 || ChoiceIndex == 526) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 907 || ChoiceIndex == 527) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 908 || TrueFalseIndex == 381) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 909 || TrueFalseIndex == 382) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 528 to 544 cover questions 910 to 926. At seventeen items it is the longest
        // run of either kind in this block.
        if (QuestionNumber == 910 || ChoiceIndex == 528) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 911 || ChoiceIndex == 529) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 912 || ChoiceIndex == 530) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 913 || ChoiceIndex == 531) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 914 || ChoiceIndex == 532) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 915 || ChoiceIndex == 533) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 916 || ChoiceIndex == 534) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 917 || ChoiceIndex == 535) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 918 || ChoiceIndex == 536) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 919 || ChoiceIndex == 537) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 920 || ChoiceIndex == 538) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 921 || ChoiceIndex == 539) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 922 || ChoiceIndex == 540) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 923 || ChoiceIndex == 541) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 924 || ChoiceIndex == 542) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 925 || ChoiceIndex == 543) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 926 || ChoiceIndex == 544) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // TrueFalseIndex 383 to 392, questions 927 to 936, is the last run of ten or more items in
        // the table. After it the runs are six items or shorter.
        if (QuestionNumber == 927 || TrueFalseIndex == 383) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 928 || TrueFalseIndex == 384) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 929 || TrueFalseIndex == 385) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 930 || TrueFalseIndex == 386) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 931 || TrueFalseIndex == 387) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 932 || TrueFalseIndex == 388) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 933 || TrueFalseIndex == 389) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 934 || TrueFalseIndex == 390) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 935 || TrueFalseIndex == 391) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 936 || TrueFalseIndex == 392) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 545 is question 937, after 392 + 544 = 936 items.
        if (QuestionNumber == 937 || ChoiceIndex == 545) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 938 || ChoiceIndex == 546) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 939 || ChoiceIndex == 547) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 940 || ChoiceIndex == 548) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 941 || ChoiceIndex == 549) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 942 || ChoiceIndex == 550) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 943 || TrueFalseIndex == 393) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 944 || TrueFalseIndex == 394) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 945 || TrueFalseIndex == 395) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 946 || TrueFalseIndex == 396) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 947 || ChoiceIndex == 551) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 948 || ChoiceIndex == 552) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 949 || ChoiceIndex == 553) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        // Question 950 is TrueFalseIndex 397 and stores "×"; 397 + 553 = 950.
        if (QuestionNumber == 950 || TrueFalseIndex == 397) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 951 || TrueFalseIndex == 398) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 952 || TrueFalseIndex == 399) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 953 || TrueFalseIndex == 400) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 954 || TrueFalseIndex == 401) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 955 || ChoiceIndex == 554) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 956 || ChoiceIndex == 555) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 957 || ChoiceIndex == 556) { result.perfect[testGUI.CurrentIndex - 1] = "B"; type = 2; }
        if (QuestionNumber == 958 || TrueFalseIndex == 402) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 959 || TrueFalseIndex == 403) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 960 || ChoiceIndex == 557) { result.perfect[testGUI.CurrentIndex - 1] = "C"; type = 2; }
        if (QuestionNumber == 961 || TrueFalseIndex == 404) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // Questions 958 to 964 alternate in runs of one or two: true/false 402 and 403, choice
        // 557, true/false 404, choice 558, true/false 405 and 406.
        if (QuestionNumber == 962 || ChoiceIndex == 558) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
        if (QuestionNumber == 963 || TrueFalseIndex == 405) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 964 || TrueFalseIndex == 406) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 965 || ChoiceIndex == 559) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 966 || ChoiceIndex == 560) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        if (QuestionNumber == 967 || TrueFalseIndex == 407) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 968 || TrueFalseIndex == 408) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        if (QuestionNumber == 969 || TrueFalseIndex == 409) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        if (QuestionNumber == 970 || TrueFalseIndex == 410) { result.perfect[testGUI.CurrentIndex - 1] = "√"; type = 1; }
        // TrueFalseIndex 411, question 971, is the last true/false item of the table; 411 + 560 =
        // 971. Its "×" and type 1 can still be overwritten in the same call if QuestionNumber or
        // ChoiceIndex selects question 972 or 973.
        if (QuestionNumber == 971 || TrueFalseIndex == 411) { result.perfect[testGUI.CurrentIndex - 1] = "×"; type = 1; }
        // ChoiceIndex 561 is question 972, the next-to-last entry; 561 + 411 = 972.
        if (QuestionNumber == 972 || ChoiceIndex == 561) { result.perfect[testGUI.CurrentIndex - 1] = "D"; type = 2; }
        // The final entry of the bank: question 973 is multiple-choice item 562, the highest
        // ChoiceIndex.
        if (QuestionNumber == 973 || ChoiceIndex == 562) { result.perfect[testGUI.CurrentIndex - 1] = "A"; type = 2; }
    }
}
