/*
 * Runs a branching, choice-based conversation and a set of tutorial pages, and keeps a running
 * score of four integers built from the player's choices. GetConversation fills three five-slot
 * text buffers for a character number, a stage and the previous choice, then flattens them into
 * one fifteen-string array for the caller. Setupgirl loads per-choice score tuples for characters
 * 1 to 6 into a four-dimensional table, and ApplyQualities reads one tuple from it and folds it
 * into the qualities array. That array is state shared across calls: stage 11 of every scored
 * conversation tests qualities[1] to choose between acceptance and refusal. So Setupgirl and the
 * matching ApplyQualities calls have to come before that last stage, and ResetQualities clears the
 * totals between runs.
 */
using Microsoft.Xna.Framework;
using System;
using System.Linq;
using EasyStorage;

namespace CallMe
{
    /// <summary>
    /// All state lives in instance fields, so one instance carries one running score and reuses the
    /// same output buffers on every call. Two conversations kept apart would each need their own
    /// instance, because GetConversation and ApplyQualities overwrite the shared arrays in place.
    /// </summary>
    class GirlTalk
    {
        /// <summary>
        /// Holds up to five lines of narration or of the character's reaction to the last choice.
        /// In stages 1 to 11, slot 0 holds the reaction. Opening descriptions leave slot 0 blank
        /// and start at slot 1. GetConversation copies slots 0 to 4 into returnall[0] to
        /// returnall[4].
        /// </summary>
        private string[] response = new string[5];
        /// <summary>
        /// Holds up to five lines of the follow-up prompt. No branch writes beyond index 1, so
        /// slots 2 to 4 stay empty after the reset at the start of GetConversation. GetConversation
        /// copies the buffer into returnall[5] to returnall[9].
        /// </summary>
        private string[] question = new string[5];
        /// <summary>
        /// Holds the four options shown next, in slots 0 to 3. The player's pick among them comes
        /// back as the 1-based answer argument of the next stage, so answers[0] corresponds to
        /// answer 1. Slot 4 is never written and stays empty. GetConversation copies the buffer
        /// into returnall[10] to returnall[14].
        /// </summary>
        private string[] answers = new string[5];
        /// <summary>
        /// The flattened result, with indices 0-4 for response, 5-9 for question and 10-14 for
        /// answers. GetConversation returns this field itself, not a fresh array. A reference kept
        /// from an earlier call therefore shows the next call's text once that call runs.
        /// </summary>
        private string[] returnall = new string[15];
        /// <summary>
        /// The running score. Index 0 is replaced on every ApplyQualities call by the first
        /// component of the chosen tuple, while indices 1 to 3 add up over calls. Index 4 is never
        /// read or written here. Stage 11 treats qualities[1] above 5 as success.
        /// </summary>
        private int[] qualities = new int[5];
        /// <summary>
        /// The score table, indexed [character - 1, stage - 1, answer, component]. Setupgirl fills
        /// only character indices 0-5, stage indices 0-10 and answer indices 1-4. Answer index 0,
        /// stage index 11 and character indices 6-15 keep the default 0. In the data, component 0
        /// ranges from 0 to 3 and components 1-3 hold small signed steps such as -1, 0 or 1.
        /// </summary>
        private int[, , ,] girlqualities = new int[16, 12, 5, 4];

        /// <summary>
        /// Writes the score tuples for one character, numbered 1 to 6, into that character's slice
        /// of girlqualities. Any other number matches no branch and writes nothing. Only the
        /// selected slice changes, so slices loaded earlier for other characters stay in place.
        /// Calling it again rewrites the same constants and leaves the same table. Until it has run
        /// for a character, ApplyQualities reads zeros for that character.
        /// </summary>
        public void Setupgirl(int girl)
        {
            // Character 1 fills slice index 0. The assignments are grouped by answer, 1 then 2, 3
            // and 4. Inside each group, a "conversation k" label marks the block at stage index k
            // - 1. For example, the block labelled conversation 3 under answer 2 is entry [0, 2,
            // 2, *], which ApplyQualities(1, 3, 2) reads.
            if (girl == 1)
            {
                //conversation 1
                girlqualities[0, 0, 1, 0] = 0;
                girlqualities[0, 0, 1, 0] = 0;
                // Component 1 of this first tuple is -1. A call to ApplyQualities(1, 1, 1)
                // therefore sets qualities[0] to 0 and lowers qualities[1] by one. The next two
                // lines lower qualities[2] and qualities[3] by one as well.
                girlqualities[0, 0, 1, 1] = -1;
                girlqualities[0, 0, 1, 2] = -1;
                girlqualities[0, 0, 1, 3] = -1;
                //conversation 2
                girlqualities[0, 1, 1, 0] = 3;
                // The tuple [0, 1, 1, *] is 3, 1, -1, -1. ApplyQualities(1, 2, 1) sets
                // qualities[0] to 3, adds 1 to qualities[1] and subtracts 1 from each of
                // qualities[2] and qualities[3].
                girlqualities[0, 1, 1, 1] = 1;
                girlqualities[0, 1, 1, 2] = -1;
                girlqualities[0, 1, 1, 3] = -1;
                //conversation 3
                girlqualities[0, 2, 1, 0] = 2;
                // Adding this tuple (2, 1, 1, 0) to the previous one from a zeroed start leaves
                // qualities[1..3] at 2, 0 and -1. qualities[0] then holds 2, because component 0
                // is replaced rather than summed.
                girlqualities[0, 2, 1, 1] = 1;
                girlqualities[0, 2, 1, 2] = 1;
                girlqualities[0, 2, 1, 3] = 0;
                //conversation 4
                girlqualities[0, 3, 1, 0] = 3;
                girlqualities[0, 3, 1, 1] = 1;
                girlqualities[0, 3, 1, 2] = -1;
                girlqualities[0, 3, 1, 3] = -1;
                //conversation 5
                girlqualities[0, 4, 1, 0] = 0;
                girlqualities[0, 4, 1, 1] = 0;
                girlqualities[0, 4, 1, 2] = 1;
                girlqualities[0, 4, 1, 3] = -1;
                //conversation 6
                girlqualities[0, 5, 1, 0] = 1;
                girlqualities[0, 5, 1, 1] = -1;
                girlqualities[0, 5, 1, 2] = 1;
                girlqualities[0, 5, 1, 3] = -1;
                //conversation 7
                girlqualities[0, 6, 1, 0] = 2;
                girlqualities[0, 6, 1, 1] = 1;
                girlqualities[0, 6, 1, 2] = -1;
                girlqualities[0, 6, 1, 3] = -1;
                //conversation 8
                girlqualities[0, 7, 1, 0] = 3;
                girlqualities[0, 7, 1, 1] = 1;
                girlqualities[0, 7, 1, 2] = 1;
                girlqualities[0, 7, 1, 3] = -1;
                //conversation 9
                girlqualities[0, 8, 1, 0] = 2;
                girlqualities[0, 8, 1, 1] = 0;
                girlqualities[0, 8, 1, 2] = 1;
                girlqualities[0, 8, 1, 3] = 0;
                //conversation 10
                girlqualities[0, 9, 1, 0] = 0;
                girlqualities[0, 9, 1, 1] = 0;
                girlqualities[0, 9, 1, 2] = 1;
                girlqualities[0, 9, 1, 3] = -1;
                //conversation 11
                girlqualities[0, 10, 1, 0] = 0;
                girlqualities[0, 10, 1, 1] = 0;
                girlqualities[0, 10, 1, 2] = -1;
                girlqualities[0, 10, 1, 3] = -1;


                //conversation 1
                girlqualities[0, 0, 2, 0] = 2;
                // This is the answer 2 group. Its stage-index-0 tuple is (2, 1, 1, 1), so picking
                // answer 2 at the first scored stage raises qualities[1], qualities[2] and
                // qualities[3] by one each, while answer 1 at the same stage lowers all three.
                girlqualities[0, 0, 2, 1] = 1;
                girlqualities[0, 0, 2, 2] = 1;
                girlqualities[0, 0, 2, 3] = 1;
                //conversation 2
                girlqualities[0, 1, 2, 0] = 1;
                girlqualities[0, 1, 2, 1] = -1;
                girlqualities[0, 1, 2, 2] = -1;
                girlqualities[0, 1, 2, 3] = 1;
                //conversation 3
                girlqualities[0, 2, 2, 0] = 2;
                girlqualities[0, 2, 2, 1] = 1;
                girlqualities[0, 2, 2, 2] = 0;
                girlqualities[0, 2, 2, 3] = 1;
                //conversation 4
                girlqualities[0, 3, 2, 0] = 1;
                girlqualities[0, 3, 2, 1] = -1;
                girlqualities[0, 3, 2, 2] = -1;
                girlqualities[0, 3, 2, 3] = 1;
                //conversation 5
                girlqualities[0, 4, 2, 0] = 2;
                girlqualities[0, 4, 2, 1] = 1;
                girlqualities[0, 4, 2, 2] = -1;
                girlqualities[0, 4, 2, 3] = 1;
                //conversation 6
                girlqualities[0, 5, 2, 0] = 3;
                girlqualities[0, 5, 2, 1] = 1;
                girlqualities[0, 5, 2, 2] = -1;
                girlqualities[0, 5, 2, 3] = 0;
                //conversation 7
                girlqualities[0, 6, 2, 0] = 1;
                girlqualities[0, 6, 2, 1] = -1;
                girlqualities[0, 6, 2, 2] = -1;
                girlqualities[0, 6, 2, 3] = 1;
                //conversation 8
                girlqualities[0, 7, 2, 0] = 1;
                girlqualities[0, 7, 2, 1] = -1;
                girlqualities[0, 7, 2, 2] = -1;
                girlqualities[0, 7, 2, 3] = 1;
                //conversation 9
                girlqualities[0, 8, 2, 0] = 2;
                girlqualities[0, 8, 2, 1] = 1;
                girlqualities[0, 8, 2, 2] = -1;
                girlqualities[0, 8, 2, 3] = 1;
                //conversation 10
                girlqualities[0, 9, 2, 0] = 3;
                girlqualities[0, 9, 2, 1] = 1;
                girlqualities[0, 9, 2, 2] = 1;
                girlqualities[0, 9, 2, 3] = 1;
                //conversation 11
                girlqualities[0, 10, 2, 0] = 2;
                girlqualities[0, 10, 2, 1] = 1;
                girlqualities[0, 10, 2, 2] = 1;
                girlqualities[0, 10, 2, 3] = 1;


                //conversation 1
                girlqualities[0, 0, 3, 0] = 1;
                // This is the answer 3 group. At stage index 0 the tuple (1, -1, 0, -1) lowers
                // qualities[1] and qualities[3] and leaves qualities[2] unchanged, because its
                // component 2 is 0.
                girlqualities[0, 0, 3, 1] = -1;
                girlqualities[0, 0, 3, 2] = 0;
                girlqualities[0, 0, 3, 3] = -1;
                //conversation 2
                girlqualities[0, 1, 3, 0] = 3;
                girlqualities[0, 1, 3, 1] = 1;
                girlqualities[0, 1, 3, 2] = -1;
                girlqualities[0, 1, 3, 3] = 0;
                //conversation 3
                girlqualities[0, 2, 3, 0] = 0;
                girlqualities[0, 2, 3, 1] = 0;
                girlqualities[0, 2, 3, 2] = 0;
                girlqualities[0, 2, 3, 3] = -1;
                //conversation 4
                girlqualities[0, 3, 3, 0] = 3;
                girlqualities[0, 3, 3, 1] = 1;
                girlqualities[0, 3, 3, 2] = 1;
                girlqualities[0, 3, 3, 3] = -1;
                //conversation 5
                girlqualities[0, 4, 3, 0] = 2;
                girlqualities[0, 4, 3, 1] = 1;
                girlqualities[0, 4, 3, 2] = 0;
                girlqualities[0, 4, 3, 3] = -1;
                //conversation 6
                girlqualities[0, 5, 3, 0] = 3;
                girlqualities[0, 5, 3, 1] = 1;
                girlqualities[0, 5, 3, 2] = -1;
                girlqualities[0, 5, 3, 3] = 0;
                //conversation 7
                girlqualities[0, 6, 3, 0] = 2;
                girlqualities[0, 6, 3, 1] = 1;
                girlqualities[0, 6, 3, 2] = -1;
                girlqualities[0, 6, 3, 3] = -1;
                //conversation 8
                girlqualities[0, 7, 3, 0] = 3;
                girlqualities[0, 7, 3, 1] = 1;
                girlqualities[0, 7, 3, 2] = -1;
                girlqualities[0, 7, 3, 3] = 1;
                //conversation 9
                girlqualities[0, 8, 3, 0] = 1;
                girlqualities[0, 8, 3, 1] = -1;
                girlqualities[0, 8, 3, 2] = 1;
                girlqualities[0, 8, 3, 3] = -1;
                //conversation 10
                girlqualities[0, 9, 3, 0] = 1;
                girlqualities[0, 9, 3, 1] = -1;
                girlqualities[0, 9, 3, 2] = -1;
                girlqualities[0, 9, 3, 3] = 1;
                //conversation 11
                girlqualities[0, 10, 3, 0] = 2;
                girlqualities[0, 10, 3, 1] = 1;
                girlqualities[0, 10, 3, 2] = 1;
                girlqualities[0, 10, 3, 3] = 1;


                //conversation 1
                girlqualities[0, 0, 4, 0] = 2;
                // This is the answer 4 group. For character 1, taking the largest component-1
                // value from each of the eleven stage blocks gives 11. Six +1 picks with no -1
                // reach 6, which passes the stage-11 test of qualities[1] > 5.
                girlqualities[0, 0, 4, 1] = 1;
                girlqualities[0, 0, 4, 2] = 1;
                girlqualities[0, 0, 4, 3] = 0;
                //conversation 2
                girlqualities[0, 1, 4, 0] = 3;
                girlqualities[0, 1, 4, 1] = 1;
                girlqualities[0, 1, 4, 2] = 1;
                girlqualities[0, 1, 4, 3] = 0;
                //conversation 3
                girlqualities[0, 2, 4, 0] = 1;
                girlqualities[0, 2, 4, 1] = -1;
                girlqualities[0, 2, 4, 2] = -1;
                girlqualities[0, 2, 4, 3] = 1;
                //conversation 4
                girlqualities[0, 3, 4, 0] = 1;
                girlqualities[0, 3, 4, 1] = -1;
                girlqualities[0, 3, 4, 2] = 0;
                girlqualities[0, 3, 4, 3] = -1;
                //conversation 5
                girlqualities[0, 4, 4, 0] = 1;
                girlqualities[0, 4, 4, 1] = -1;
                girlqualities[0, 4, 4, 2] = 1;
                girlqualities[0, 4, 4, 3] = -1;
                //conversation 6
                girlqualities[0, 5, 4, 0] = 1;
                girlqualities[0, 5, 4, 1] = -1;
                girlqualities[0, 5, 4, 2] = 1;
                girlqualities[0, 5, 4, 3] = 1;
                //conversation 7
                girlqualities[0, 6, 4, 0] = 0;
                girlqualities[0, 6, 4, 1] = 0;
                girlqualities[0, 6, 4, 2] = 1;
                girlqualities[0, 6, 4, 3] = -1;
                //conversation 8
                girlqualities[0, 7, 4, 0] = 1;
                girlqualities[0, 7, 4, 1] = -1;
                girlqualities[0, 7, 4, 2] = 0;
                girlqualities[0, 7, 4, 3] = 0;
                //conversation 9
                girlqualities[0, 8, 4, 0] = 2;
                girlqualities[0, 8, 4, 1] = 0;
                girlqualities[0, 8, 4, 2] = -1;
                girlqualities[0, 8, 4, 3] = -1;
                //conversation 10
                girlqualities[0, 9, 4, 0] = 3;
                girlqualities[0, 9, 4, 1] = 1;
                girlqualities[0, 9, 4, 2] = -1;
                girlqualities[0, 9, 4, 3] = 1;
                //conversation 11
                girlqualities[0, 10, 4, 0] = 0;
                // This whole tuple is zero. Choosing answer 4 here sets qualities[0] to 0 and
                // leaves the three running totals as they were.
                girlqualities[0, 10, 4, 1] = 0;
                girlqualities[0, 10, 4, 2] = 0;
                girlqualities[0, 10, 4, 3] = 0;
            }
            // Character 2 fills slice index 1, with the same grouping by answer and then by stage
            // as character 1. Entries are independent per character, so the same answer number can
            // score very differently here.
            if (girl == 2)
            {
                //conversation 1
                girlqualities[1, 0, 1, 0] = 2;
                // [1, 0, 1, *] is 2, 1, -1, -1. It pairs a rise in qualities[1] with drops in the
                // other two totals, so one choice can help the stage-11 test while lowering the
                // values a caller reads through GetQualities.
                girlqualities[1, 0, 1, 1] = 1;
                girlqualities[1, 0, 1, 2] = -1;
                girlqualities[1, 0, 1, 3] = -1;
                //conversation 2
                girlqualities[1, 1, 1, 0] = 0;
                girlqualities[1, 1, 1, 1] = 1;
                girlqualities[1, 1, 1, 2] = -1;
                girlqualities[1, 1, 1, 3] = -1;
                //conversation 3
                girlqualities[1, 2, 1, 0] = 2;
                girlqualities[1, 2, 1, 1] = 1;
                girlqualities[1, 2, 1, 2] = 0;
                girlqualities[1, 2, 1, 3] = 1;
                //conversation 4
                girlqualities[1, 3, 1, 0] = 3;
                girlqualities[1, 3, 1, 1] = 1;
                girlqualities[1, 3, 1, 2] = 1;
                girlqualities[1, 3, 1, 3] = 0;
                //conversation 5
                girlqualities[1, 4, 1, 0] = 2;
                girlqualities[1, 4, 1, 1] = 1;
                girlqualities[1, 4, 1, 2] = -1;
                girlqualities[1, 4, 1, 3] = -1;
                //conversation 6
                girlqualities[1, 5, 1, 0] = 1;
                girlqualities[1, 5, 1, 1] = -1;
                girlqualities[1, 5, 1, 2] = 1;
                girlqualities[1, 5, 1, 3] = 1;
                //conversation 7
                girlqualities[1, 6, 1, 0] = 2;
                girlqualities[1, 6, 1, 1] = 1;
                girlqualities[1, 6, 1, 2] = 1;
                girlqualities[1, 6, 1, 3] = 1;
                //conversation 8
                girlqualities[1, 7, 1, 0] = 0;
                girlqualities[1, 7, 1, 1] = 0;
                girlqualities[1, 7, 1, 2] = 1;
                girlqualities[1, 7, 1, 3] = -1;
                //conversation 9
                girlqualities[1, 8, 1, 0] = 2;
                girlqualities[1, 8, 1, 1] = 1;
                girlqualities[1, 8, 1, 2] = 0;
                girlqualities[1, 8, 1, 3] = 0;
                //conversation 10
                girlqualities[1, 9, 1, 0] = 3;
                girlqualities[1, 9, 1, 1] = 1;
                girlqualities[1, 9, 1, 2] = -1;
                girlqualities[1, 9, 1, 3] = -1;
                //conversation 11
                girlqualities[1, 10, 1, 0] = 3;
                girlqualities[1, 10, 1, 1] = 1;
                girlqualities[1, 10, 1, 2] = -1;
                girlqualities[1, 10, 1, 3] = -1;


                //conversation 1
                girlqualities[1, 0, 2, 0] = 2;
                // This is the answer 2 group for character 2. Within this class only component 1
                // feeds a decision, the stage-11 test. Components 0, 2 and 3 reach callers only
                // through GetQualities.
                girlqualities[1, 0, 2, 1] = 1;
                girlqualities[1, 0, 2, 2] = 1;
                girlqualities[1, 0, 2, 3] = 0;
                //conversation 2
                girlqualities[1, 1, 2, 0] = 3;
                girlqualities[1, 1, 2, 1] = 1;
                girlqualities[1, 1, 2, 2] = 1;
                girlqualities[1, 1, 2, 3] = 0;
                //conversation 3
                girlqualities[1, 2, 2, 0] = 2;
                girlqualities[1, 2, 2, 1] = 1;
                girlqualities[1, 2, 2, 2] = 1;
                girlqualities[1, 2, 2, 3] = 0;
                //conversation 4
                girlqualities[1, 3, 2, 0] = 0;
                girlqualities[1, 3, 2, 1] = 0;
                girlqualities[1, 3, 2, 2] = 0;
                girlqualities[1, 3, 2, 3] = -1;
                //conversation 5
                girlqualities[1, 4, 2, 0] = 0;
                girlqualities[1, 4, 2, 1] = 0;
                girlqualities[1, 4, 2, 2] = 1;
                girlqualities[1, 4, 2, 3] = 1;
                //conversation 6
                girlqualities[1, 5, 2, 0] = 3;
                girlqualities[1, 5, 2, 1] = 1;
                girlqualities[1, 5, 2, 2] = -1;
                girlqualities[1, 5, 2, 3] = -1;
                //conversation 7
                girlqualities[1, 6, 2, 0] = 2;
                girlqualities[1, 6, 2, 1] = 1;
                girlqualities[1, 6, 2, 2] = 0;
                girlqualities[1, 6, 2, 3] = 1;
                //conversation 8
                girlqualities[1, 7, 2, 0] = 3;
                girlqualities[1, 7, 2, 1] = 1;
                girlqualities[1, 7, 2, 2] = -1;
                girlqualities[1, 7, 2, 3] = 1;
                //conversation 9
                girlqualities[1, 8, 2, 0] = 2;
                girlqualities[1, 8, 2, 1] = 1;
                girlqualities[1, 8, 2, 2] = 0;
                girlqualities[1, 8, 2, 3] = 0;
                //conversation 10
                girlqualities[1, 9, 2, 0] = 3;
                girlqualities[1, 9, 2, 1] = 1;
                girlqualities[1, 9, 2, 2] = -1;
                girlqualities[1, 9, 2, 3] = -1;
                //conversation 11
                girlqualities[1, 10, 2, 0] = 0;
                girlqualities[1, 10, 2, 1] = 0;
                girlqualities[1, 10, 2, 2] = 1;
                girlqualities[1, 10, 2, 3] = 1;


                //conversation 1
                girlqualities[1, 0, 3, 0] = 2;
                // This is the answer 3 group for character 2. Each block always writes exactly
                // four components, so no cell in this slice's answer rows 1-4 and stage indices
                // 0-10 keeps a stale value from an earlier pass.
                girlqualities[1, 0, 3, 1] = 1;
                girlqualities[1, 0, 3, 2] = -1;
                girlqualities[1, 0, 3, 3] = -1;
                //conversation 2
                girlqualities[1, 1, 3, 0] = 0;
                girlqualities[1, 1, 3, 1] = 1;
                girlqualities[1, 1, 3, 2] = -1;
                girlqualities[1, 1, 3, 3] = -1;
                //conversation 3
                girlqualities[1, 2, 3, 0] = 2;
                girlqualities[1, 2, 3, 1] = 0;
                girlqualities[1, 2, 3, 2] = -1;
                girlqualities[1, 2, 3, 3] = -1;
                //conversation 4
                girlqualities[1, 3, 3, 0] = 1;
                girlqualities[1, 3, 3, 1] = -1;
                girlqualities[1, 3, 3, 2] = -1;
                girlqualities[1, 3, 3, 3] = 1;
                //conversation 5
                girlqualities[1, 4, 3, 0] = 2;
                girlqualities[1, 4, 3, 1] = 1;
                girlqualities[1, 4, 3, 2] = -1;
                girlqualities[1, 4, 3, 3] = -1;
                //conversation 6
                girlqualities[1, 5, 3, 0] = 3;
                girlqualities[1, 5, 3, 1] = 1;
                girlqualities[1, 5, 3, 2] = 1;
                girlqualities[1, 5, 3, 3] = 1;
                //conversation 7
                girlqualities[1, 6, 3, 0] = 0;
                girlqualities[1, 6, 3, 1] = 1;
                girlqualities[1, 6, 3, 2] = -1;
                girlqualities[1, 6, 3, 3] = 0;
                //conversation 8
                girlqualities[1, 7, 3, 0] = 3;
                girlqualities[1, 7, 3, 1] = 1;
                girlqualities[1, 7, 3, 2] = 1;
                girlqualities[1, 7, 3, 3] = 1;
                //conversation 9
                girlqualities[1, 8, 3, 0] = 2;
                girlqualities[1, 8, 3, 1] = 1;
                girlqualities[1, 8, 3, 2] = 0;
                girlqualities[1, 8, 3, 3] = 0;
                //conversation 10
                girlqualities[1, 9, 3, 0] = 1;
                girlqualities[1, 9, 3, 1] = -1;
                girlqualities[1, 9, 3, 2] = 1;
                girlqualities[1, 9, 3, 3] = 1;
                //conversation 11
                girlqualities[1, 10, 3, 0] = 0;
                girlqualities[1, 10, 3, 1] = 0;
                girlqualities[1, 10, 3, 2] = 1;
                girlqualities[1, 10, 3, 3] = 1;


                //conversation 1
                girlqualities[1, 0, 4, 0] = 2;
                // This is the answer 4 group for character 2. With (2, 1, 1, 1) at stage index 0,
                // answer 4 at the first scored stage lifts every running total by one.
                girlqualities[1, 0, 4, 1] = 1;
                girlqualities[1, 0, 4, 2] = 1;
                girlqualities[1, 0, 4, 3] = 1;
                //conversation 2
                girlqualities[1, 1, 4, 0] = 3;
                girlqualities[1, 1, 4, 1] = 1;
                girlqualities[1, 1, 4, 2] = 1;
                girlqualities[1, 1, 4, 3] = 1;
                //conversation 3
                girlqualities[1, 2, 4, 0] = 1;
                girlqualities[1, 2, 4, 1] = -1;
                girlqualities[1, 2, 4, 2] = -1;
                girlqualities[1, 2, 4, 3] = -1;
                //conversation 4
                girlqualities[1, 3, 4, 0] = 1;
                girlqualities[1, 3, 4, 1] = -1;
                girlqualities[1, 3, 4, 2] = 1;
                girlqualities[1, 3, 4, 3] = 1;
                //conversation 5
                girlqualities[1, 4, 4, 0] = 2;
                girlqualities[1, 4, 4, 1] = 1;
                girlqualities[1, 4, 4, 2] = 1;
                girlqualities[1, 4, 4, 3] = 1;
                //conversation 6
                girlqualities[1, 5, 4, 0] = 0;
                // [1, 5, 4, *] is all zeros. Answer 4 at the sixth stage block has no effect on
                // the totals, though qualities[0] still drops to 0.
                girlqualities[1, 5, 4, 1] = 0;
                girlqualities[1, 5, 4, 2] = 0;
                girlqualities[1, 5, 4, 3] = 0;
                //conversation 7
                girlqualities[1, 6, 4, 0] = 2;
                girlqualities[1, 6, 4, 1] = 1;
                girlqualities[1, 6, 4, 2] = 0;
                girlqualities[1, 6, 4, 3] = -1;
                //conversation 8
                girlqualities[1, 7, 4, 0] = 0;
                girlqualities[1, 7, 4, 1] = 0;
                girlqualities[1, 7, 4, 2] = -1;
                girlqualities[1, 7, 4, 3] = -1;
                //conversation 9
                girlqualities[1, 8, 4, 0] = 2;
                girlqualities[1, 8, 4, 1] = 1;
                girlqualities[1, 8, 4, 2] = 0;
                girlqualities[1, 8, 4, 3] = 0;
                //conversation 10
                girlqualities[1, 9, 4, 0] = 0;
                girlqualities[1, 9, 4, 1] = 1;
                girlqualities[1, 9, 4, 2] = 1;
                girlqualities[1, 9, 4, 3] = 1;
                //conversation 11
                girlqualities[1, 10, 4, 0] = 3;
                girlqualities[1, 10, 4, 1] = 1;
                girlqualities[1, 10, 4, 2] = -1;
                girlqualities[1, 10, 4, 3] = -1;
            }
            // Character 3 fills slice index 2.
            if (girl == 3)
            {
                //conversation 1
                girlqualities[2, 0, 1, 0] = 3;
                // [2, 0, 1, *] is 3, 1, -1, 0. qualities[0] becomes 3 and qualities[1] rises by
                // one, while qualities[3] is unchanged because its step is 0.
                girlqualities[2, 0, 1, 1] = 1;
                girlqualities[2, 0, 1, 2] = -1;
                girlqualities[2, 0, 1, 3] = 0;
                //conversation 2
                girlqualities[2, 1, 1, 0] = 0;
                girlqualities[2, 1, 1, 1] = 0;
                girlqualities[2, 1, 1, 2] = -1;
                girlqualities[2, 1, 1, 3] = -1;
                //conversation 3
                girlqualities[2, 2, 1, 0] = 3;
                girlqualities[2, 2, 1, 1] = 1;
                girlqualities[2, 2, 1, 2] = 1;
                girlqualities[2, 2, 1, 3] = -1;
                //conversation 4
                girlqualities[2, 3, 1, 0] = 2;
                girlqualities[2, 3, 1, 1] = 1;
                girlqualities[2, 3, 1, 2] = -1;
                girlqualities[2, 3, 1, 3] = -1;
                //conversation 5
                girlqualities[2, 4, 1, 0] = 0;
                girlqualities[2, 4, 1, 1] = 0;
                // The whole stage-index-4 block for answer 1 is zero. The same holds for answer 2
                // a little further down, so those two picks at that stage leave the totals
                // unchanged.
                girlqualities[2, 4, 1, 2] = 0;
                girlqualities[2, 4, 1, 3] = 0;
                //conversation 6
                girlqualities[2, 5, 1, 0] = 2;
                girlqualities[2, 5, 1, 1] = 1;
                girlqualities[2, 5, 1, 2] = 1;
                girlqualities[2, 5, 1, 3] = 1;
                //conversation 7
                girlqualities[2, 6, 1, 0] = 0;
                girlqualities[2, 6, 1, 1] = 0;
                girlqualities[2, 6, 1, 2] = 1;
                girlqualities[2, 6, 1, 3] = 1;
                //conversation 8
                girlqualities[2, 7, 1, 0] = 3;
                girlqualities[2, 7, 1, 1] = 1;
                girlqualities[2, 7, 1, 2] = 1;
                girlqualities[2, 7, 1, 3] = -1;
                //conversation 9
                girlqualities[2, 8, 1, 0] = 0;
                girlqualities[2, 8, 1, 1] = 0;
                girlqualities[2, 8, 1, 2] = 0;
                girlqualities[2, 8, 1, 3] = 1;
                //conversation 10
                girlqualities[2, 9, 1, 0] = 3;
                girlqualities[2, 9, 1, 1] = 1;
                girlqualities[2, 9, 1, 2] = 1;
                girlqualities[2, 9, 1, 3] = 1;
                //conversation 11
                girlqualities[2, 10, 1, 0] = 2;
                girlqualities[2, 10, 1, 1] = 1;
                girlqualities[2, 10, 1, 2] = -1;
                girlqualities[2, 10, 1, 3] = -1;


                //conversation 1
                girlqualities[2, 0, 2, 0] = 1;
                // This is the answer 2 group for character 3. Its first tuple (1, -1, 0, 1) lowers
                // qualities[1] and raises qualities[3] at the same time.
                girlqualities[2, 0, 2, 1] = -1;
                girlqualities[2, 0, 2, 2] = 0;
                girlqualities[2, 0, 2, 3] = 1;
                //conversation 2
                girlqualities[2, 1, 2, 0] = 2;
                girlqualities[2, 1, 2, 1] = 1;
                girlqualities[2, 1, 2, 2] = 1;
                girlqualities[2, 1, 2, 3] = 1;
                //conversation 3
                girlqualities[2, 2, 2, 0] = 1;
                girlqualities[2, 2, 2, 1] = -1;
                girlqualities[2, 2, 2, 2] = 1;
                girlqualities[2, 2, 2, 3] = 1;
                //conversation 4
                girlqualities[2, 3, 2, 0] = 2;
                girlqualities[2, 3, 2, 1] = 1;
                girlqualities[2, 3, 2, 2] = -1;
                girlqualities[2, 3, 2, 3] = -1;
                //conversation 5
                girlqualities[2, 4, 2, 0] = 0;
                girlqualities[2, 4, 2, 1] = 0;
                girlqualities[2, 4, 2, 2] = 0;
                girlqualities[2, 4, 2, 3] = 0;
                //conversation 6
                girlqualities[2, 5, 2, 0] = 2;
                girlqualities[2, 5, 2, 1] = 1;
                girlqualities[2, 5, 2, 2] = 1;
                girlqualities[2, 5, 2, 3] = 1;
                //conversation 7
                girlqualities[2, 6, 2, 0] = 2;
                girlqualities[2, 6, 2, 1] = 1;
                girlqualities[2, 6, 2, 2] = -1;
                girlqualities[2, 6, 2, 3] = -1;
                //conversation 8
                girlqualities[2, 7, 2, 0] = 0;
                girlqualities[2, 7, 2, 1] = 0;
                girlqualities[2, 7, 2, 2] = -1;
                girlqualities[2, 7, 2, 3] = 1;
                //conversation 9
                girlqualities[2, 8, 2, 0] = 2;
                girlqualities[2, 8, 2, 1] = 1;
                girlqualities[2, 8, 2, 2] = 1;
                girlqualities[2, 8, 2, 3] = -1;
                //conversation 10
                girlqualities[2, 9, 2, 0] = 0;
                girlqualities[2, 9, 2, 1] = 0;
                girlqualities[2, 9, 2, 2] = -1;
                girlqualities[2, 9, 2, 3] = -1;
                //conversation 11
                girlqualities[2, 10, 2, 0] = 2;
                girlqualities[2, 10, 2, 1] = 1;
                girlqualities[2, 10, 2, 2] = 1;
                girlqualities[2, 10, 2, 3] = 1;


                //conversation 1
                girlqualities[2, 0, 3, 0] = 3;
                girlqualities[2, 0, 3, 1] = 1;
                girlqualities[2, 0, 3, 2] = -1;
                girlqualities[2, 0, 3, 3] = -1;
                //conversation 2
                girlqualities[2, 1, 3, 0] = 1;
                girlqualities[2, 1, 3, 1] = -1;
                girlqualities[2, 1, 3, 2] = 1;
                girlqualities[2, 1, 3, 3] = 1;
                //conversation 3
                girlqualities[2, 2, 3, 0] = 3;
                girlqualities[2, 2, 3, 1] = 1;
                girlqualities[2, 2, 3, 2] = -1;
                girlqualities[2, 2, 3, 3] = 1;
                //conversation 4
                girlqualities[2, 3, 3, 0] = 1;
                girlqualities[2, 3, 3, 1] = -1;
                girlqualities[2, 3, 3, 2] = -1;
                girlqualities[2, 3, 3, 3] = 1;
                //conversation 5
                girlqualities[2, 4, 3, 0] = 1;
                girlqualities[2, 4, 3, 1] = -1;
                girlqualities[2, 4, 3, 2] = 1;
                girlqualities[2, 4, 3, 3] = 0;
                //conversation 6
                girlqualities[2, 5, 3, 0] = 1;
                girlqualities[2, 5, 3, 1] = -1;
                girlqualities[2, 5, 3, 2] = -1;
                girlqualities[2, 5, 3, 3] = -1;
                //conversation 7
                girlqualities[2, 6, 3, 0] = 2;
                girlqualities[2, 6, 3, 1] = 1;
                girlqualities[2, 6, 3, 2] = 1;
                girlqualities[2, 6, 3, 3] = -1;
                //conversation 8
                girlqualities[2, 7, 3, 0] = 0;
                girlqualities[2, 7, 3, 1] = 0;
                girlqualities[2, 7, 3, 2] = -1;
                girlqualities[2, 7, 3, 3] = -1;
                //conversation 9
                girlqualities[2, 8, 3, 0] = 2;
                girlqualities[2, 8, 3, 1] = 1;
                girlqualities[2, 8, 3, 2] = -1;
                girlqualities[2, 8, 3, 3] = 1;
                //conversation 10
                girlqualities[2, 9, 3, 0] = 1;
                girlqualities[2, 9, 3, 1] = -1;
                girlqualities[2, 9, 3, 2] = -1;
                girlqualities[2, 9, 3, 3] = 1;
                //conversation 11
                girlqualities[2, 10, 3, 0] = 2;
                girlqualities[2, 10, 3, 1] = 1;
                girlqualities[2, 10, 3, 2] = 1;
                girlqualities[2, 10, 3, 3] = 1;


                //conversation 1
                girlqualities[2, 0, 4, 0] = 3;
                girlqualities[2, 0, 4, 1] = 1;
                girlqualities[2, 0, 4, 2] = 1;
                girlqualities[2, 0, 4, 3] = 1;
                //conversation 2
                girlqualities[2, 1, 4, 0] = 2;
                girlqualities[2, 1, 4, 1] = 1;
                girlqualities[2, 1, 4, 2] = -1;
                girlqualities[2, 1, 4, 3] = -1;
                //conversation 3
                girlqualities[2, 2, 4, 0] = 0;
                girlqualities[2, 2, 4, 1] = 0;
                girlqualities[2, 2, 4, 2] = -1;
                girlqualities[2, 2, 4, 3] = -1;
                //conversation 4
                girlqualities[2, 3, 4, 0] = 1;
                girlqualities[2, 3, 4, 1] = -1;
                girlqualities[2, 3, 4, 2] = 1;
                girlqualities[2, 3, 4, 3] = 1;
                //conversation 5
                girlqualities[2, 4, 4, 0] = 3;
                girlqualities[2, 4, 4, 1] = 1;
                girlqualities[2, 4, 4, 2] = 1;
                girlqualities[2, 4, 4, 3] = 0;
                //conversation 6
                girlqualities[2, 5, 4, 0] = 1;
                girlqualities[2, 5, 4, 1] = -1;
                girlqualities[2, 5, 4, 2] = -1;
                girlqualities[2, 5, 4, 3] = -1;
                //conversation 7
                girlqualities[2, 6, 4, 0] = 1;
                girlqualities[2, 6, 4, 1] = -1;
                girlqualities[2, 6, 4, 2] = 0;
                girlqualities[2, 6, 4, 3] = 1;
                //conversation 8
                girlqualities[2, 7, 4, 0] = 3;
                girlqualities[2, 7, 4, 1] = 1;
                girlqualities[2, 7, 4, 2] = 1;
                girlqualities[2, 7, 4, 3] = 1;
                //conversation 9
                girlqualities[2, 8, 4, 0] = 0;
                girlqualities[2, 8, 4, 1] = 0;
                girlqualities[2, 8, 4, 2] = 0;
                girlqualities[2, 8, 4, 3] = -1;
                //conversation 10
                girlqualities[2, 9, 4, 0] = 3;
                girlqualities[2, 9, 4, 1] = 1;
                girlqualities[2, 9, 4, 2] = 1;
                girlqualities[2, 9, 4, 3] = -1;
                //conversation 11
                girlqualities[2, 10, 4, 0] = 1;
                girlqualities[2, 10, 4, 1] = -1;
                girlqualities[2, 10, 4, 2] = -1;
                girlqualities[2, 10, 4, 3] = -1;
            }
            // Character 4 fills slice index 3.
            if (girl == 4)
            {
                //conversation 1
                girlqualities[3, 0, 1, 0] = 2;
                // [3, 0, 1, *] is 2, 1, 1, -1. qualities[1] and qualities[2] rise by one and
                // qualities[3] falls by one.
                girlqualities[3, 0, 1, 1] = 1;
                girlqualities[3, 0, 1, 2] = 1;
                girlqualities[3, 0, 1, 3] = -1;
                //conversation 2
                girlqualities[3, 1, 1, 0] = 0;
                girlqualities[3, 1, 1, 1] = 0;
                girlqualities[3, 1, 1, 2] = 1;
                girlqualities[3, 1, 1, 3] = 1;
                //conversation 3
                girlqualities[3, 2, 1, 0] = 1;
                girlqualities[3, 2, 1, 1] = -1;
                girlqualities[3, 2, 1, 2] = 0;
                girlqualities[3, 2, 1, 3] = -1;
                //conversation 4
                girlqualities[3, 3, 1, 0] = 3;
                girlqualities[3, 3, 1, 1] = 1;
                girlqualities[3, 3, 1, 2] = -1;
                girlqualities[3, 3, 1, 3] = -1;
                //conversation 5
                girlqualities[3, 4, 1, 0] = 1;
                girlqualities[3, 4, 1, 1] = -1;
                girlqualities[3, 4, 1, 2] = 1;
                girlqualities[3, 4, 1, 3] = 1;
                //conversation 6
                girlqualities[3, 5, 1, 0] = 1;
                girlqualities[3, 5, 1, 1] = -1;
                girlqualities[3, 5, 1, 2] = 1;
                girlqualities[3, 5, 1, 3] = -1;
                //conversation 7
                girlqualities[3, 6, 1, 0] = 2;
                girlqualities[3, 6, 1, 1] = 1;
                girlqualities[3, 6, 1, 2] = 1;
                girlqualities[3, 6, 1, 3] = 1;
                //conversation 8
                girlqualities[3, 7, 1, 0] = 3;
                girlqualities[3, 7, 1, 1] = 1;
                girlqualities[3, 7, 1, 2] = 0;
                girlqualities[3, 7, 1, 3] = 0;
                //conversation 9
                girlqualities[3, 8, 1, 0] = 2;
                girlqualities[3, 8, 1, 1] = 1;
                girlqualities[3, 8, 1, 2] = 0;
                girlqualities[3, 8, 1, 3] = 1;
                //conversation 10
                girlqualities[3, 9, 1, 0] = 3;
                girlqualities[3, 9, 1, 1] = 1;
                girlqualities[3, 9, 1, 2] = 1;
                girlqualities[3, 9, 1, 3] = -1;
                //conversation 11
                girlqualities[3, 10, 1, 0] = 1;
                girlqualities[3, 10, 1, 1] = -1;
                girlqualities[3, 10, 1, 2] = 1;
                girlqualities[3, 10, 1, 3] = -1;


                //conversation 1
                girlqualities[3, 0, 2, 0] = 2;
                girlqualities[3, 0, 2, 1] = 1;
                girlqualities[3, 0, 2, 2] = 1;
                girlqualities[3, 0, 2, 3] = 1;
                //conversation 2
                girlqualities[3, 1, 2, 0] = 3;
                girlqualities[3, 1, 2, 1] = 1;
                girlqualities[3, 1, 2, 2] = 0;
                girlqualities[3, 1, 2, 3] = -1;
                //conversation 3
                girlqualities[3, 2, 2, 0] = 0;
                girlqualities[3, 2, 2, 1] = 0;
                girlqualities[3, 2, 2, 2] = 0;
                girlqualities[3, 2, 2, 3] = -1;
                //conversation 4
                girlqualities[3, 3, 2, 0] = 0;
                girlqualities[3, 3, 2, 1] = 0;
                girlqualities[3, 3, 2, 2] = 1;
                girlqualities[3, 3, 2, 3] = -1;
                //conversation 5
                girlqualities[3, 4, 2, 0] = 2;
                girlqualities[3, 4, 2, 1] = 1;
                girlqualities[3, 4, 2, 2] = 1;
                girlqualities[3, 4, 2, 3] = -1;
                //conversation 6
                girlqualities[3, 5, 2, 0] = 3;
                girlqualities[3, 5, 2, 1] = 1;
                girlqualities[3, 5, 2, 2] = -1;
                girlqualities[3, 5, 2, 3] = 1;
                //conversation 7
                girlqualities[3, 6, 2, 0] = 0;
                girlqualities[3, 6, 2, 1] = 0;
                girlqualities[3, 6, 2, 2] = 1;
                girlqualities[3, 6, 2, 3] = -1;
                //conversation 8
                girlqualities[3, 7, 2, 0] = 1;
                girlqualities[3, 7, 2, 1] = -1;
                girlqualities[3, 7, 2, 2] = 0;
                girlqualities[3, 7, 2, 3] = 0;
                //conversation 9
                girlqualities[3, 8, 2, 0] = 1;
                girlqualities[3, 8, 2, 1] = -1;
                girlqualities[3, 8, 2, 2] = 0;
                girlqualities[3, 8, 2, 3] = -1;
                //conversation 10
                girlqualities[3, 9, 2, 0] = 0;
                girlqualities[3, 9, 2, 1] = 0;
                girlqualities[3, 9, 2, 2] = 1;
                girlqualities[3, 9, 2, 3] = 1;
                //conversation 11
                girlqualities[3, 10, 2, 0] = 2;
                girlqualities[3, 10, 2, 1] = 1;
                girlqualities[3, 10, 2, 2] = -1;
                girlqualities[3, 10, 2, 3] = -1;


                //conversation 1
                girlqualities[3, 0, 3, 0] = 2;
                girlqualities[3, 0, 3, 1] = 1;
                girlqualities[3, 0, 3, 2] = -1;
                girlqualities[3, 0, 3, 3] = 1;
                //conversation 2
                girlqualities[3, 1, 3, 0] = 1;
                girlqualities[3, 1, 3, 1] = -1;
                girlqualities[3, 1, 3, 2] = -1;
                girlqualities[3, 1, 3, 3] = 1;
                //conversation 3
                girlqualities[3, 2, 3, 0] = 1;
                girlqualities[3, 2, 3, 1] = -1;
                girlqualities[3, 2, 3, 2] = 0;
                girlqualities[3, 2, 3, 3] = 1;
                //conversation 4
                girlqualities[3, 3, 3, 0] = 1;
                girlqualities[3, 3, 3, 1] = -1;
                girlqualities[3, 3, 3, 2] = 1;
                girlqualities[3, 3, 3, 3] = -1;
                //conversation 5
                girlqualities[3, 4, 3, 0] = 2;
                girlqualities[3, 4, 3, 1] = 1;
                girlqualities[3, 4, 3, 2] = -1;
                girlqualities[3, 4, 3, 3] = -1;
                //conversation 6
                girlqualities[3, 5, 3, 0] = 1;
                girlqualities[3, 5, 3, 1] = -1;
                girlqualities[3, 5, 3, 2] = 1;
                girlqualities[3, 5, 3, 3] = -1;
                //conversation 7
                girlqualities[3, 6, 3, 0] = 2;
                girlqualities[3, 6, 3, 1] = 1;
                girlqualities[3, 6, 3, 2] = -1;
                girlqualities[3, 6, 3, 3] = 1;
                //conversation 8
                girlqualities[3, 7, 3, 0] = 1;
                girlqualities[3, 7, 3, 1] = -1;
                girlqualities[3, 7, 3, 2] = 0;
                girlqualities[3, 7, 3, 3] = 0;
                //conversation 9
                girlqualities[3, 8, 3, 0] = 2;
                girlqualities[3, 8, 3, 1] = 1;
                girlqualities[3, 8, 3, 2] = 0;
                girlqualities[3, 8, 3, 3] = 0;
                //conversation 10
                girlqualities[3, 9, 3, 0] = 3;
                girlqualities[3, 9, 3, 1] = 1;
                girlqualities[3, 9, 3, 2] = -1;
                girlqualities[3, 9, 3, 3] = 1;
                //conversation 11
                girlqualities[3, 10, 3, 0] = 2;
                girlqualities[3, 10, 3, 1] = 1;
                girlqualities[3, 10, 3, 2] = 1;
                girlqualities[3, 10, 3, 3] = 1;


                //conversation 1
                girlqualities[3, 0, 4, 0] = 0;
                girlqualities[3, 0, 4, 1] = 0;
                girlqualities[3, 0, 4, 2] = -1;
                girlqualities[3, 0, 4, 3] = 1;
                //conversation 2
                girlqualities[3, 1, 4, 0] = 1;
                girlqualities[3, 1, 4, 1] = -1;
                girlqualities[3, 1, 4, 2] = 1;
                girlqualities[3, 1, 4, 3] = 1;
                //conversation 3
                girlqualities[3, 2, 4, 0] = 2;
                girlqualities[3, 2, 4, 1] = 1;
                girlqualities[3, 2, 4, 2] = 0;
                girlqualities[3, 2, 4, 3] = 1;
                //conversation 4
                girlqualities[3, 3, 4, 0] = 3;
                girlqualities[3, 3, 4, 1] = 1;
                girlqualities[3, 3, 4, 2] = -1;
                girlqualities[3, 3, 4, 3] = 1;
                //conversation 5
                girlqualities[3, 4, 4, 0] = 2;
                girlqualities[3, 4, 4, 1] = 1;
                girlqualities[3, 4, 4, 2] = -1;
                girlqualities[3, 4, 4, 3] = 1;
                //conversation 6
                girlqualities[3, 5, 4, 0] = 3;
                girlqualities[3, 5, 4, 1] = 1;
                girlqualities[3, 5, 4, 2] = -1;
                girlqualities[3, 5, 4, 3] = 1;
                //conversation 7
                girlqualities[3, 6, 4, 0] = 2;
                girlqualities[3, 6, 4, 1] = 1;
                girlqualities[3, 6, 4, 2] = 1;
                girlqualities[3, 6, 4, 3] = 1;
                //conversation 8
                girlqualities[3, 7, 4, 0] = 0;
                // [3, 7, 4, *] is all zeros, so answer 4 at stage index 7 changes none of the
                // running totals.
                girlqualities[3, 7, 4, 1] = 0;
                girlqualities[3, 7, 4, 2] = 0;
                girlqualities[3, 7, 4, 3] = 0;
                //conversation 9
                girlqualities[3, 8, 4, 0] = 1;
                girlqualities[3, 8, 4, 1] = -1;
                girlqualities[3, 8, 4, 2] = 0;
                girlqualities[3, 8, 4, 3] = 0;
                //conversation 10
                girlqualities[3, 9, 4, 0] = 3;
                girlqualities[3, 9, 4, 1] = 1;
                girlqualities[3, 9, 4, 2] = 1;
                girlqualities[3, 9, 4, 3] = -1;
                //conversation 11
                girlqualities[3, 10, 4, 0] = 2;
                girlqualities[3, 10, 4, 1] = 1;
                girlqualities[3, 10, 4, 2] = -1;
                girlqualities[3, 10, 4, 3] = 1;
            }
            // Character 5 fills slice index 4.
            if (girl == 5)
            {
                //conversation 1
                girlqualities[4, 0, 1, 0] = 0;
                // [4, 0, 1, *] is 0, 0, 1, -1. Component 1 is 0 here, so this pick leaves the
                // stage-11 test where it was even though the other two totals move.
                girlqualities[4, 0, 1, 1] = 0;
                girlqualities[4, 0, 1, 2] = 1;
                girlqualities[4, 0, 1, 3] = -1;
                //conversation 2
                girlqualities[4, 1, 1, 0] = 3;
                girlqualities[4, 1, 1, 1] = 1;
                girlqualities[4, 1, 1, 2] = 1;
                girlqualities[4, 1, 1, 3] = 1;
                //conversation 3
                girlqualities[4, 2, 1, 0] = 0;
                girlqualities[4, 2, 1, 1] = 0;
                girlqualities[4, 2, 1, 2] = 1;
                girlqualities[4, 2, 1, 3] = 1;
                //conversation 4
                girlqualities[4, 3, 1, 0] = 1;
                girlqualities[4, 3, 1, 1] = -1;
                girlqualities[4, 3, 1, 2] = -1;
                girlqualities[4, 3, 1, 3] = -1;
                //conversation 5
                girlqualities[4, 4, 1, 0] = 1;
                girlqualities[4, 4, 1, 1] = -1;
                girlqualities[4, 4, 1, 2] = -1;
                girlqualities[4, 4, 1, 3] = -1;
                //conversation 6
                girlqualities[4, 5, 1, 0] = 3;
                girlqualities[4, 5, 1, 1] = 1;
                girlqualities[4, 5, 1, 2] = 0;
                girlqualities[4, 5, 1, 3] = 1;
                //conversation 7
                girlqualities[4, 6, 1, 0] = 1;
                girlqualities[4, 6, 1, 1] = -1;
                girlqualities[4, 6, 1, 2] = -1;
                girlqualities[4, 6, 1, 3] = -1;
                //conversation 8
                girlqualities[4, 7, 1, 0] = 0;
                girlqualities[4, 7, 1, 1] = 0;
                girlqualities[4, 7, 1, 2] = -1;
                girlqualities[4, 7, 1, 3] = -1;
                //conversation 9
                girlqualities[4, 8, 1, 0] = 1;
                girlqualities[4, 8, 1, 1] = -1;
                girlqualities[4, 8, 1, 2] = 1;
                girlqualities[4, 8, 1, 3] = 1;
                //conversation 10
                girlqualities[4, 9, 1, 0] = 0;
                girlqualities[4, 9, 1, 1] = 0;
                girlqualities[4, 9, 1, 2] = 1;
                girlqualities[4, 9, 1, 3] = 1;
                //conversation 11
                girlqualities[4, 10, 1, 0] = 2;
                girlqualities[4, 10, 1, 1] = 1;
                girlqualities[4, 10, 1, 2] = 1;
                girlqualities[4, 10, 1, 3] = 1;


                //conversation 1
                girlqualities[4, 0, 2, 0] = 1;
                girlqualities[4, 0, 2, 1] = -1;
                girlqualities[4, 0, 2, 2] = 1;
                girlqualities[4, 0, 2, 3] = -1;
                //conversation 2
                girlqualities[4, 1, 2, 0] = 3;
                girlqualities[4, 1, 2, 1] = 1;
                girlqualities[4, 1, 2, 2] = -1;
                girlqualities[4, 1, 2, 3] = 1;
                //conversation 3
                girlqualities[4, 2, 2, 0] = 2;
                girlqualities[4, 2, 2, 1] = 1;
                girlqualities[4, 2, 2, 2] = -1;
                girlqualities[4, 2, 2, 3] = 1;
                //conversation 4
                girlqualities[4, 3, 2, 0] = 0;
                girlqualities[4, 3, 2, 1] = 0;
                girlqualities[4, 3, 2, 2] = 1;
                girlqualities[4, 3, 2, 3] = 1;
                //conversation 5
                girlqualities[4, 4, 2, 0] = 2;
                girlqualities[4, 4, 2, 1] = 1;
                girlqualities[4, 4, 2, 2] = 1;
                girlqualities[4, 4, 2, 3] = 1;
                //conversation 6
                girlqualities[4, 5, 2, 0] = 1;
                girlqualities[4, 5, 2, 1] = -1;
                girlqualities[4, 5, 2, 2] = 0;
                girlqualities[4, 5, 2, 3] = 1;
                //conversation 7
                girlqualities[4, 6, 2, 0] = 1;
                girlqualities[4, 6, 2, 1] = -1;
                girlqualities[4, 6, 2, 2] = 1;
                girlqualities[4, 6, 2, 3] = 1;
                //conversation 8
                girlqualities[4, 7, 2, 0] = 3;
                girlqualities[4, 7, 2, 1] = 1;
                girlqualities[4, 7, 2, 2] = 1;
                girlqualities[4, 7, 2, 3] = 1;
                //conversation 9
                girlqualities[4, 8, 2, 0] = 0;
                girlqualities[4, 8, 2, 1] = 0;
                girlqualities[4, 8, 2, 2] = -1;
                girlqualities[4, 8, 2, 3] = -1;
                //conversation 10
                girlqualities[4, 9, 2, 0] = 3;
                girlqualities[4, 9, 2, 1] = 1;
                girlqualities[4, 9, 2, 2] = 1;
                girlqualities[4, 9, 2, 3] = 1;
                //conversation 11
                girlqualities[4, 10, 2, 0] = 2;
                girlqualities[4, 10, 2, 1] = 1;
                girlqualities[4, 10, 2, 2] = 1;
                girlqualities[4, 10, 2, 3] = 1;


                //conversation 1
                girlqualities[4, 0, 3, 0] = 2;
                girlqualities[4, 0, 3, 1] = 1;
                girlqualities[4, 0, 3, 2] = -1;
                girlqualities[4, 0, 3, 3] = 1;
                //conversation 2
                girlqualities[4, 1, 3, 0] = 3;
                girlqualities[4, 1, 3, 1] = 1;
                girlqualities[4, 1, 3, 2] = -1;
                girlqualities[4, 1, 3, 3] = -1;
                //conversation 3
                girlqualities[4, 2, 3, 0] = 0;
                girlqualities[4, 2, 3, 1] = 0;
                girlqualities[4, 2, 3, 2] = -1;
                girlqualities[4, 2, 3, 3] = -1;
                //conversation 4
                girlqualities[4, 3, 3, 0] = 3;
                girlqualities[4, 3, 3, 1] = 1;
                girlqualities[4, 3, 3, 2] = 1;
                girlqualities[4, 3, 3, 3] = 1;
                //conversation 5
                girlqualities[4, 4, 3, 0] = 0;
                girlqualities[4, 4, 3, 1] = 0;
                girlqualities[4, 4, 3, 2] = -1;
                girlqualities[4, 4, 3, 3] = -1;
                //conversation 6
                girlqualities[4, 5, 3, 0] = 0;
                girlqualities[4, 5, 3, 1] = 0;
                girlqualities[4, 5, 3, 2] = 0;
                girlqualities[4, 5, 3, 3] = -1;
                //conversation 7
                girlqualities[4, 6, 3, 0] = 2;
                girlqualities[4, 6, 3, 1] = 1;
                girlqualities[4, 6, 3, 2] = -1;
                girlqualities[4, 6, 3, 3] = 1;
                //conversation 8
                girlqualities[4, 7, 3, 0] = 1;
                girlqualities[4, 7, 3, 1] = -1;
                girlqualities[4, 7, 3, 2] = -1;
                girlqualities[4, 7, 3, 3] = -1;
                //conversation 9
                girlqualities[4, 8, 3, 0] = 0;
                girlqualities[4, 8, 3, 1] = 0;
                girlqualities[4, 8, 3, 2] = -1;
                girlqualities[4, 8, 3, 3] = -1;
                //conversation 10
                girlqualities[4, 9, 3, 0] = 3;
                girlqualities[4, 9, 3, 1] = 1;
                girlqualities[4, 9, 3, 2] = -1;
                girlqualities[4, 9, 3, 3] = -1;
                //conversation 11
                girlqualities[4, 10, 3, 0] = 0;
                girlqualities[4, 10, 3, 1] = 0;
                girlqualities[4, 10, 3, 2] = -1;
                girlqualities[4, 10, 3, 3] = -1;


                //conversation 1
                girlqualities[4, 0, 4, 0] = 2;
                girlqualities[4, 0, 4, 1] = 1;
                girlqualities[4, 0, 4, 2] = 1;
                girlqualities[4, 0, 4, 3] = 1;
                //conversation 2
                girlqualities[4, 1, 4, 0] = 1;
                girlqualities[4, 1, 4, 1] = -1;
                girlqualities[4, 1, 4, 2] = 1;
                girlqualities[4, 1, 4, 3] = -1;
                //conversation 3
                girlqualities[4, 2, 4, 0] = 1;
                girlqualities[4, 2, 4, 1] = -1;
                girlqualities[4, 2, 4, 2] = 1;
                girlqualities[4, 2, 4, 3] = -1;
                //conversation 4
                girlqualities[4, 3, 4, 0] = 3;
                girlqualities[4, 3, 4, 1] = 1;
                girlqualities[4, 3, 4, 2] = 1;
                girlqualities[4, 3, 4, 3] = -1;
                //conversation 5
                girlqualities[4, 4, 4, 0] = 0;
                girlqualities[4, 4, 4, 1] = 0;
                girlqualities[4, 4, 4, 2] = 1;
                girlqualities[4, 4, 4, 3] = 1;
                //conversation 6
                girlqualities[4, 5, 4, 0] = 3;
                girlqualities[4, 5, 4, 1] = 1;
                girlqualities[4, 5, 4, 2] = 0;
                girlqualities[4, 5, 4, 3] = 1;
                //conversation 7
                girlqualities[4, 6, 4, 0] = 2;
                girlqualities[4, 6, 4, 1] = 1;
                girlqualities[4, 6, 4, 2] = 1;
                girlqualities[4, 6, 4, 3] = 1;
                //conversation 8
                girlqualities[4, 7, 4, 0] = 1;
                girlqualities[4, 7, 4, 1] = -1;
                girlqualities[4, 7, 4, 2] = -1;
                girlqualities[4, 7, 4, 3] = 1;
                //conversation 9
                girlqualities[4, 8, 4, 0] = 2;
                girlqualities[4, 8, 4, 1] = 1;
                girlqualities[4, 8, 4, 2] = 1;
                girlqualities[4, 8, 4, 3] = 1;
                //conversation 10
                girlqualities[4, 9, 4, 0] = 0;
                girlqualities[4, 9, 4, 1] = 0;
                girlqualities[4, 9, 4, 2] = 0;
                girlqualities[4, 9, 4, 3] = -1;
                //conversation 11
                girlqualities[4, 10, 4, 0] = 0;
                girlqualities[4, 10, 4, 1] = 0;
                girlqualities[4, 10, 4, 2] = -1;
                girlqualities[4, 10, 4, 3] = -1;
            }
            // Character 6 fills slice index 5, the last slice Setupgirl populates. The table has
            // room for 16 characters, so indices 6 to 15 stay zero. ApplyQualities for characters
            // 7 to 16 only ever zeroes qualities[0].
            if (girl == 6)
            {
                //conversation 1
                girlqualities[5, 0, 1, 0] = 2;
                girlqualities[5, 0, 1, 1] = 1;
                girlqualities[5, 0, 1, 2] = 1;
                girlqualities[5, 0, 1, 3] = 1;
                //conversation 2
                girlqualities[5, 1, 1, 0] = 3;
                girlqualities[5, 1, 1, 1] = 1;
                girlqualities[5, 1, 1, 2] = 1;
                girlqualities[5, 1, 1, 3] = 1;
                //conversation 3
                girlqualities[5, 2, 1, 0] = 0;
                girlqualities[5, 2, 1, 1] = 0;
                girlqualities[5, 2, 1, 2] = 0;
                girlqualities[5, 2, 1, 3] = 1;
                //conversation 4
                girlqualities[5, 3, 1, 0] = 1;
                girlqualities[5, 3, 1, 1] = -1;
                girlqualities[5, 3, 1, 2] = 1;
                girlqualities[5, 3, 1, 3] = 0;
                //conversation 5
                girlqualities[5, 4, 1, 0] = 1;
                girlqualities[5, 4, 1, 1] = -1;
                girlqualities[5, 4, 1, 2] = -1;
                girlqualities[5, 4, 1, 3] = 1;
                //conversation 6
                girlqualities[5, 5, 1, 0] = 3;
                girlqualities[5, 5, 1, 1] = 1;
                girlqualities[5, 5, 1, 2] = 1;
                girlqualities[5, 5, 1, 3] = 1;
                //conversation 7
                girlqualities[5, 6, 1, 0] = 2;
                girlqualities[5, 6, 1, 1] = 1;
                girlqualities[5, 6, 1, 2] = 0;
                girlqualities[5, 6, 1, 3] = 1;
                //conversation 8
                girlqualities[5, 7, 1, 0] = 3;
                girlqualities[5, 7, 1, 1] = 1;
                girlqualities[5, 7, 1, 2] = 1;
                girlqualities[5, 7, 1, 3] = -1;
                //conversation 9
                girlqualities[5, 8, 1, 0] = 2;
                girlqualities[5, 8, 1, 1] = 1;
                girlqualities[5, 8, 1, 2] = -1;
                girlqualities[5, 8, 1, 3] = 1;
                //conversation 10
                girlqualities[5, 9, 1, 0] = 3;
                girlqualities[5, 9, 1, 1] = 1;
                girlqualities[5, 9, 1, 2] = 1;
                girlqualities[5, 9, 1, 3] = 1;
                //conversation 11
                girlqualities[5, 10, 1, 0] = 0;
                girlqualities[5, 10, 1, 1] = 0;
                girlqualities[5, 10, 1, 2] = -1;
                girlqualities[5, 10, 1, 3] = 1;


                //conversation 1
                girlqualities[5, 0, 2, 0] = 1;
                girlqualities[5, 0, 2, 1] = -1;
                girlqualities[5, 0, 2, 2] = 0;
                // Component 3 here is 2. Choosing answer 2 at the first scored stage for character
                // 6 raises qualities[3] by two in a single call.
                girlqualities[5, 0, 2, 3] = 2;
                //conversation 2
                girlqualities[5, 1, 2, 0] = 3;
                girlqualities[5, 1, 2, 1] = 1;
                girlqualities[5, 1, 2, 2] = 1;
                girlqualities[5, 1, 2, 3] = 1;
                //conversation 3
                girlqualities[5, 2, 2, 0] = 2;
                girlqualities[5, 2, 2, 1] = 1;
                girlqualities[5, 2, 2, 2] = 1;
                girlqualities[5, 2, 2, 3] = 0;
                //conversation 4
                girlqualities[5, 3, 2, 0] = 3;
                girlqualities[5, 3, 2, 1] = 1;
                girlqualities[5, 3, 2, 2] = 1;
                girlqualities[5, 3, 2, 3] = 0;
                //conversation 5
                girlqualities[5, 4, 2, 0] = 2;
                girlqualities[5, 4, 2, 1] = 1;
                girlqualities[5, 4, 2, 2] = -1;
                girlqualities[5, 4, 2, 3] = 1;
                //conversation 6
                girlqualities[5, 5, 2, 0] = 0;
                girlqualities[5, 5, 2, 1] = 0;
                girlqualities[5, 5, 2, 2] = -1;
                girlqualities[5, 5, 2, 3] = -1;
                //conversation 7
                girlqualities[5, 6, 2, 0] = 0;
                girlqualities[5, 6, 2, 1] = 0;
                girlqualities[5, 6, 2, 2] = 0;
                // [5, 6, 2, *] is all zeros, as is [5, 6, 3, *] below. At stage index 6, answers 2
                // and 3 leave the totals unchanged for this character.
                girlqualities[5, 6, 2, 3] = 0;
                //conversation 8
                girlqualities[5, 7, 2, 0] = 3;
                girlqualities[5, 7, 2, 1] = 1;
                girlqualities[5, 7, 2, 2] = -1;
                girlqualities[5, 7, 2, 3] = 1;
                //conversation 9
                girlqualities[5, 8, 2, 0] = 0;
                girlqualities[5, 8, 2, 1] = 0;
                girlqualities[5, 8, 2, 2] = 1;
                girlqualities[5, 8, 2, 3] = -1;
                //conversation 10
                girlqualities[5, 9, 2, 0] = 0;
                girlqualities[5, 9, 2, 1] = 0;
                girlqualities[5, 9, 2, 2] = -1;
                girlqualities[5, 9, 2, 3] = -1;
                //conversation 11
                girlqualities[5, 10, 2, 0] = 2;
                girlqualities[5, 10, 2, 1] = 1;
                girlqualities[5, 10, 2, 2] = 1;
                girlqualities[5, 10, 2, 3] = 1;


                //conversation 1
                girlqualities[5, 0, 3, 0] = 2;
                girlqualities[5, 0, 3, 1] = 1;
                girlqualities[5, 0, 3, 2] = -1;
                girlqualities[5, 0, 3, 3] = 0;
                //conversation 2
                girlqualities[5, 1, 3, 0] = 1;
                girlqualities[5, 1, 3, 1] = -1;
                girlqualities[5, 1, 3, 2] = -1;
                girlqualities[5, 1, 3, 3] = 1;
                //conversation 3
                girlqualities[5, 2, 3, 0] = 2;
                girlqualities[5, 2, 3, 1] = 1;
                girlqualities[5, 2, 3, 2] = -1;
                girlqualities[5, 2, 3, 3] = -1;
                //conversation 4
                girlqualities[5, 3, 3, 0] = 1;
                girlqualities[5, 3, 3, 1] = -1;
                girlqualities[5, 3, 3, 2] = 1;
                girlqualities[5, 3, 3, 3] = 0;
                //conversation 5
                girlqualities[5, 4, 3, 0] = 0;
                girlqualities[5, 4, 3, 1] = 0;
                girlqualities[5, 4, 3, 2] = 0;
                girlqualities[5, 4, 3, 3] = -1;
                //conversation 6
                girlqualities[5, 5, 3, 0] = 0;
                girlqualities[5, 5, 3, 1] = 0;
                girlqualities[5, 5, 3, 2] = 0;
                girlqualities[5, 5, 3, 3] = -1;
                //conversation 7
                girlqualities[5, 6, 3, 0] = 0;
                girlqualities[5, 6, 3, 1] = 0;
                girlqualities[5, 6, 3, 2] = 0;
                girlqualities[5, 6, 3, 3] = 0;
                //conversation 8
                girlqualities[5, 7, 3, 0] = 3;
                girlqualities[5, 7, 3, 1] = 1;
                girlqualities[5, 7, 3, 2] = 1;
                girlqualities[5, 7, 3, 3] = 1;
                //conversation 9
                girlqualities[5, 8, 3, 0] = 2;
                girlqualities[5, 8, 3, 1] = 1;
                girlqualities[5, 8, 3, 2] = -1;
                girlqualities[5, 8, 3, 3] = -1;
                //conversation 10
                girlqualities[5, 9, 3, 0] = 1;
                girlqualities[5, 9, 3, 1] = -1;
                girlqualities[5, 9, 3, 2] = 1;
                girlqualities[5, 9, 3, 3] = 1;
                //conversation 11
                girlqualities[5, 10, 3, 0] = 0;
                girlqualities[5, 10, 3, 1] = 0;
                girlqualities[5, 10, 3, 2] = -1;
                girlqualities[5, 10, 3, 3] = -1;


                //conversation 1
                girlqualities[5, 0, 4, 0] = 0;
                girlqualities[5, 0, 4, 1] = 0;
                girlqualities[5, 0, 4, 2] = -1;
                girlqualities[5, 0, 4, 3] = -1;
                //conversation 2
                girlqualities[5, 1, 4, 0] = 3;
                girlqualities[5, 1, 4, 1] = 1;
                girlqualities[5, 1, 4, 2] = -1;
                girlqualities[5, 1, 4, 3] = -1;
                //conversation 3
                girlqualities[5, 2, 4, 0] = 1;
                girlqualities[5, 2, 4, 1] = -1;
                girlqualities[5, 2, 4, 2] = 1;
                girlqualities[5, 2, 4, 3] = 0;
                //conversation 4
                girlqualities[5, 3, 4, 0] = 0;
                girlqualities[5, 3, 4, 1] = 0;
                girlqualities[5, 3, 4, 2] = -1;
                girlqualities[5, 3, 4, 3] = 0;
                //conversation 5
                girlqualities[5, 4, 4, 0] = 0;
                girlqualities[5, 4, 4, 1] = 0;
                girlqualities[5, 4, 4, 2] = 1;
                girlqualities[5, 4, 4, 3] = -1;
                //conversation 6
                girlqualities[5, 5, 4, 0] = 3;
                girlqualities[5, 5, 4, 1] = 1;
                girlqualities[5, 5, 4, 2] = 1;
                girlqualities[5, 5, 4, 3] = 0;
                //conversation 7
                girlqualities[5, 6, 4, 0] = 1;
                girlqualities[5, 6, 4, 1] = -1;
                girlqualities[5, 6, 4, 2] = 0;
                girlqualities[5, 6, 4, 3] = -1;
                //conversation 8
                girlqualities[5, 7, 4, 0] = 3;
                girlqualities[5, 7, 4, 1] = 1;
                girlqualities[5, 7, 4, 2] = -1;
                girlqualities[5, 7, 4, 3] = 1;
                //conversation 9
                girlqualities[5, 8, 4, 0] = 0;
                girlqualities[5, 8, 4, 1] = 0;
                girlqualities[5, 8, 4, 2] = 1;
                girlqualities[5, 8, 4, 3] = 0;
                //conversation 10
                girlqualities[5, 9, 4, 0] = 0;
                girlqualities[5, 9, 4, 1] = 0;
                girlqualities[5, 9, 4, 2] = -1;
                girlqualities[5, 9, 4, 3] = -1;
                //conversation 11
                girlqualities[5, 10, 4, 0] = 2;
                girlqualities[5, 10, 4, 1] = 1;
                girlqualities[5, 10, 4, 2] = -1;
                girlqualities[5, 10, 4, 3] = 1;
            }
        }
        /// <summary>
        /// Builds the text for one step of a conversation. girl selects the content: 1-6 are scored
        /// conversations and 7-12 are tutorial pages. converstation selects the stage, and answer
        /// is the 1-based option picked from the previous stage's answers. The buffers are cleared,
        /// then one girl branch and one stage branch fill them, and the result is copied into
        /// returnall. A combination with no branch returns blank text, apart from the Continue and
        /// Exit buttons added for every girl above 6.
        /// </summary>
        public string[] GetConversation(int girl, int converstation, int answer)
        {
            //Clear current data
            for (int i = 0; i < 5; i++)
            {
                // The reset has to run first because each branch sets only the slots it uses.
                // Without it, a second line of reaction or prompt from the previous stage would
                // still show beside the new text.
                response[i] = "";
                question[i] = "";
                answers[i] = "";
            }
            // Character 1: stage 0 is the opening description. Stages 1-10 show a reaction to the
            // previous pick plus a prompt and four new options. Stage 11 settles the outcome using
            // qualities[1].
            if (girl == 1)
            {
                #region Girl1
                if (converstation == 0)
                {
                    // This restates the reset, so slot 0 stays blank and the four-slot description
                    // appears from the second line. The same goes for the blank assigned to slot
                    // 3.
                    response[0] = "";

                    response[1] = "A lonely looking girl sits at the bar.";
                    response[2] = "Both of the seats next to her are empty.";

                    response[3] = "";

                    // Stage 0 never reads answer. These four options become answers 1 to 4 when
                    // the caller asks for stage 1.
                    answers[0] = "Ask to sit down";
                    answers[1] = "Sit down";
                    answers[2] = "Wait to be noticed";
                    answers[3] = "Say hello";
                }
                if (converstation == 1)
                {
                    // Each reaction matches the stage 0 option at answers[answer - 1], so answer
                    // 4, "Say hello", gets the fourth line. An answer outside 1 to 4 matches no
                    // branch, and response[0] stays blank.
                    if (answer == 1) response[0] = "\"Sure you can\"";
                    else if (answer == 2) response[0] = "\"Oh!, Hi there\"";
                    else if (answer == 3) response[0] = "\"Um, can I help you?\"";
                    else if (answer == 4) response[0] = "\"What a gentleman, please sit down\"";
                    // Only answer 2, sitting down without asking, leaves the prompt empty. Every
                    // other value, including out-of-range answers, gets the invitation line. This
                    // is one of the few stages where the prompt depends on answer.
                    if (answer != 2) question[0] = "She invites you to sit";

                    else question[0] = "";

                    answers[0] = "Ask for her name";
                    answers[1] = "Pick up line";
                    answers[2] = "Make joke";
                    answers[3] = "Introduce yourself";
                }
                if (converstation == 2)
                {
                    if (answer == 1) response[0] = "\"It's Lola. Thanks for asking\"";
                    else if (answer == 2) response[0] = "\"That's not funny\"";
                    else if (answer == 3) response[0] = "\"Hahaha, very good\"";
                    else if (answer == 4) response[0] = "\"It's so good to meet you\"";

                    // The narration changes only for answer 2, the stage 1 pick-up line. Every
                    // other answer gets the glance at the bartender.
                    if (answer != 2) question[0] = "She glances at the bartender";

                    else question[0] = "She stares at you";

                    answers[0] = "Ask if she would like a drink";
                    answers[1] = "Order two drinks";
                    answers[2] = "Skip drinks";
                    answers[3] = "Just order for yourself";
                }
                if (converstation == 3)
                {
                    if (answer == 1) response[0] = "\"Yeah, you can buy me a drink\"";
                    else if (answer == 2) response[0] = "\"Oh, thank you!\"";
                    else if (answer == 3) response[0] = "\"I could really go for a drink, I'll get it...\"";
                    else if (answer == 4) response[0] = "\"I guess I'll get my own drink\"";

                    // From this stage on, character 1's prompt is fixed. answer affects only the
                    // reaction lines.
                    question[0] = "\"So...what did you want?\"";

                    answers[0] = "\"Just to talk, you seem interesting\"";
                    answers[1] = "\"I want you\"";
                    answers[2] = "\"Just looking for a friend\"";
                    answers[3] = "Stare at her";
                }
                if (converstation == 4)
                {
                    if (answer == 1) response[0] = "\"Ok, I've got some time\"";
                    else if (answer == 2) response[0] = "\"You think I'm that easy?\"";
                    else if (answer == 3) response[0] = "\"I could always use another friend, ok\"";
                    else if (answer == 4)
                    {
                        // A reaction too long for one line is split across response[0] and
                        // response[1]. The caller shows each slot as one line, and five slots are
                        // the most a reply can use.
                        response[0] = "\"Please stop staring at me, your";
                        response[1] = "making me uncomfortable\"";
                    }

                    question[0] = "\"What do you wanna talk about?\"";

                    answers[0] = "Discuss the weather";
                    answers[1] = "Talk about her";
                    answers[2] = "Talk about food";
                    answers[3] = "Discuss physics";
                }
                if (converstation == 5)
                {
                    if (answer == 1)
                    {
                        // Here answers 1 to 3 each give a two-line reaction and answer 4 gives one
                        // line. response[1] is therefore blank for answer 4 because of the reset.
                        response[0] = "\"It's been really nice out lately,";
                        response[1] = "I love the sun.\"";
                    }
                    else if (answer == 2)
                    {
                        response[0] = "\"I come here a lot with my friends,";
                        response[1] = "they couldn't make it today though\"";
                    }
                    else if (answer == 3)
                    {
                        response[0] = "\"My favorite food is pasta,";
                        response[1] = "I love all Italian food\"";
                    }
                    else if (answer == 4) response[0] = "\"I'm sorry, I don't really do math\"";

                    // The prompt is set after the if/else chain, so it appears for every answer
                    // value, including values that produced no reaction.
                    question[0] = "\"Anything else?\"";

                    answers[0] = "Discuss the news";
                    answers[1] = "Talk about a new movie";
                    answers[2] = "Talk about music";
                    answers[3] = "Talk about cars";
                }
                if (converstation == 6)
                {
                    if (answer == 1)
                    {
                        response[0] = "\"Oh, I don't really watch the news,";
                        response[1] = "it's so depressing.\"";
                    }
                    else if (answer == 2)
                    {
                        response[0] = "\"I love movies,";
                        response[1] = "I go to the movies all the time!\"";
                    }
                    else if (answer == 3) response[0] = "\"Isn't this band amazing?\"";

                    else if (answer == 4) response[0] = "\"I don't really want to talk about cars.\"";

                    question[0] = "\"Ok, ask me anything...\"";

                    answers[0] = "Ask about her";
                    answers[1] = "Tell her about you";
                    answers[2] = "Ask about her opinion";
                    answers[3] = "Ask what she's thinking about";
                }
                if (converstation == 7)
                {
                    if (answer == 1)
                    {
                        response[0] = "\"Me? I'm great.";
                        response[1] = "I really enjoy talking to you\"";
                    }
                    else if (answer == 2) response[0] = "\"You're so...not interesting\"";
                    else if (answer == 3)
                    {
                        response[0] = "\"I love your shirt, but they totally";
                        response[1] = "don't match your pants\"";
                    }
                    else if (answer == 4)
                    {
                        // This is the longest reaction for character 1, using three slots.
                        // response[3] and response[4] stay blank from the reset.
                        response[0] = "\"What am I thinking about?";
                        response[1] = "I'm thinking about ending this";
                        response[2] = "conversation\"";
                    }
                    question[0] = "\"um, something else?\"";

                    answers[0] = "Ask about her job";
                    answers[1] = "Insult her";
                    answers[2] = "Compliment her";
                    answers[3] = "Say nothing";
                }
                if (converstation == 8)
                {
                    // These reactions answer the stage 7 options in order: job, insult,
                    // compliment, silence.
                    if (answer == 1) response[0] = "\"I'm a waitress.\"";
                    else if (answer == 2) response[0] = "\"What did you call me!?\"";
                    else if (answer == 3) response[0] = "\"Oh thank you!\"";
                    else if (answer == 4) response[0] = "\"Strong and silent? Or are you just slow?\"";

                    question[0] = "\"What's your favorite color?\"";

                    answers[0] = "\"Green\"";
                    answers[1] = "\"Red\"";
                    answers[2] = "\"Blue\"";
                    answers[3] = "\"Yellow\"";
                }
                if (converstation == 9)
                {
                    if (answer == 1) response[0] = "\"Green goes along with stability\"";
                    else if (answer == 2) response[0] = "\"Red is a very powerful color\"";
                    else if (answer == 3)
                    {
                        response[0] = "\"Blue is very calming,";
                        response[1] = "you must be laid back\"";
                    }
                    else if (answer == 4)
                    {
                        response[0] = "\"You must be smart,";
                        response[1] = "yellow symbolizes wisdom\"";
                    }

                    question[0] = "\"What's your favorite activity?\"";

                    answers[0] = "\"Video Games\"";
                    answers[1] = "\"Sports\"";
                    answers[2] = "\"Killing people\"";
                    answers[3] = "\"Art\"";
                }
                if (converstation == 10)
                {
                    if (answer == 1) response[0] = "\"I don't play Video Games\"";
                    else if (answer == 2) response[0] = "\"Yeah? You're an athlete?\"";
                    else if (answer == 3) response[0] = "\"I'm gonna go find my mace...\"";
                    else if (answer == 4) response[0] = "\"I love art\"";

                    // Stage 10 offers the closing options. The answer chosen here reaches stage
                    // 11, where it only picks which acceptance line to show.
                    question[0] = "\"So, what now?\"";

                    answers[0] = "\"It was a pleasure to meet you\"";
                    answers[1] = "Ask her back to your place";
                    answers[2] = "Ask her for her number";
                    answers[3] = "Walk away";
                }
                if (converstation == 11)
                {
                    // Every acceptance needs qualities[1] > 5, that is at least 6 net from the
                    // ApplyQualities calls made so far. For example, qualities[1] = 5 with answer
                    // 1 falls through to the refusal. An answer outside 1-4 also refuses, however
                    // high the score is.
                    if (answer == 1 && qualities[1] > 5) response[0] = "\"Here, take my number\"";
                    else if (answer == 2 && qualities[1] > 5) response[0] = "\"Ok, let's go\"";
                    else if (answer == 3 && qualities[1] > 5) response[0] = "\"Sure...here\"";
                    else if (answer == 4 && qualities[1] > 5) response[0] = "\"Wait! come back...here's my number\"";

                    else
                    {
                        // This refusal covers both a low score and an out-of-range answer.
                        response[0] = "\"Um...no Thanks\"";
                    }

                    // The single button uses the same test as the reply, so "Take Number" appears
                    // exactly when an acceptance line was possible. With a valid answer, the reply
                    // and the button always agree.
                    if (qualities[1] > 5) answers[0] = "Take Number";
                    else answers[0] = "End Conversation";
                    // Setting the last three options to blank again matches the reset and leaves
                    // stage 11 with one button.
                    answers[1] = "";
                    answers[2] = "";
                    answers[3] = "";
                }
                #endregion
            }
            // Character 2 has the same stage numbering as character 1. Here every prompt is fixed
            // per stage, and answer changes only the reaction lines.
            if (girl == 2)
            {
                #region Girl2
                if (converstation == 0)
                {
                    response[0] = "";
                    // A three-line description fills response[1..3]. Slot 0 is kept blank and slot
                    // 4 keeps its reset value.
                    response[1] = "A young woman stands near the bar";
                    response[2] = "talking to her friends. She appears";
                    response[3] = "to be looking for someone.";

                    question[0] = "";

                    answers[0] = "Bump into her";
                    answers[1] = "Send a drink to her";
                    answers[2] = "Smile";
                    answers[3] = "Say hello";
                }
                if (converstation == 1)
                {
                    if (answer == 1) response[0] = "\"Oh, I'm sorry\"";
                    else if (answer == 2) response[0] = "\"Oh, um, thank you\"";
                    else if (answer == 3) response[0] = "She smiles back";
                    else if (answer == 4) response[0] = "\"Um, hi\"";

                    // This narration is stored as the prompt, so it appears in returnall[5] while
                    // the reaction sits in returnall[0].
                    question[0] = "She says nothing";

                    answers[0] = "Open ended question";
                    answers[1] = "Direct question";
                    answers[2] = "Open ended statement";
                    answers[3] = "Direct statement";
                }
                if (converstation == 2)
                {
                    if (answer == 1) response[0] = "She talks for some time.";
                    else if (answer == 2) response[0] = "\"Yes\"";
                    else if (answer == 3) response[0] = "\"Oh I totally understand\"";
                    else if (answer == 4) response[0] = "\"Um, ok\"";

                    // The stage 2 reactions map to the question and statement styles offered at
                    // stage 1, in order.
                    question[0] = "She looks down";

                    answers[0] = "\"Do you like coming here?\"";
                    answers[1] = "\"I really like this place\"";
                    answers[2] = "\"What do you like about this place?\"";
                    answers[3] = "\"How do you feel about this place?\"";
                }
                if (converstation == 3)
                {
                    if (answer == 1) response[0] = "\"Yeah, It's a lot of fun\"";
                    else if (answer == 2) response[0] = "\"Me too\"";
                    else if (answer == 3)
                    {
                        response[0] = "\"I don't know,";
                        response[1] = "my friends just like coming here\"";
                    }
                    else if (answer == 4) response[0] = "\"Sometimes there are too many people\"";

                    question[0] = "She smiles awkwardly";

                    answers[0] = "\"What do you do for fun?\"";
                    answers[1] = "\"You want to know anything about me?\"";
                    answers[2] = "\"You sure do talk a lot\"";
                    answers[3] = "\"I'm a secret agent\"";
                }
                if (converstation == 4)
                {
                    if (answer == 1)
                    {
                        response[0] = "\"I like to read books,";
                        response[1] = "sometimes I go to the movies\"";
                    }
                    else if (answer == 2) response[0] = "\"Yeah, alright\"";
                    else if (answer == 3) response[0] = "\"Don't make fun of me\"";
                    else if (answer == 4) response[0] = "\"Yeah, sure you are\"";

                    // Two-line prompts use question[0] and question[1]. question[2] to question[4]
                    // are never filled.
                    question[0] = "\"Ok, let me ask you a question.";
                    question[1] = "So what's your favorite animal?\"";

                    answers[0] = "\"An Elephant\"";
                    answers[1] = "\"A Lion\"";
                    answers[2] = "\"A Rabbit\"";
                    answers[3] = "\"A Dog\"";
                }
                if (converstation == 5)
                {
                    if (answer == 1) response[0] = "\"I love elephants\"";
                    else if (answer == 2) response[0] = "\"Oh, good choice\"";
                    else if (answer == 3) response[0] = "\"Rabbits are so cute\"";
                    else if (answer == 4) response[0] = "\"I have a dog\"";

                    question[0] = "\"If you had a million dollars,";
                    question[1] = "how would you spend it?\"";

                    answers[0] = "\"I'd buy a house\"";
                    answers[1] = "\"I'd give it all away\"";
                    answers[2] = "\"Make some investments\"";
                    answers[3] = "\"Buy lottery tickets\"";
                }
                if (converstation == 6)
                {
                    if (answer == 1) response[0] = "\"Is that it? Kinda selfish\"";
                    else if (answer == 2) response[0] = "\"That's so sweet\"";
                    else if (answer == 3) response[0] = "\"That's smart I guess\"";
                    else if (answer == 4) response[0] = "\"And win more money?\"";

                    // An empty prompt means this stage shows only the reaction and the next four
                    // options.
                    question[0] = "";

                    answers[0] = "\"Let me ask you something now\"";
                    answers[1] = "\"Ok, my turn\"";
                    answers[2] = "\"I've got a question for you\"";
                    answers[3] = "\"Can I ask you a question now?\"";
                }
                if (converstation == 7)
                {
                    if (answer == 1) response[0] = "\"Sure, go ahead\"";
                    else if (answer == 2) response[0] = "\"Alright\"";
                    else if (answer == 3) response[0] = "\"Yeah? Let's hear it\"";
                    else if (answer == 4) response[0] = "\"Go ahead\"";

                    question[0] = "";

                    answers[0] = "\"What kind of movies do you like?\"";
                    answers[1] = "\"Tell me about yourself\"";
                    answers[2] = "\"Where are you from?\"";
                    answers[3] = "Say nothing";
                }
                if (converstation == 8)
                {
                    if (answer == 1) response[0] = "\"I love romantic comedies\"";
                    else if (answer == 2)
                    {
                        response[0] = "\"Well, I like to paint.";
                        response[1] = "I can spend all day painting.\"";
                    }
                    else if (answer == 3)
                    {
                        response[0] = "\"I grew up in the city but";
                        response[1] = "moved to the suburbs\"";
                    }
                    else if (answer == 4) response[0] = "She says nothing";
                    // The prompt is written after the chain, so it appears even for answer 4,
                    // whose reaction is narration rather than speech.
                    question[0] = "\"Ok, now try to guess my favorite color\"";

                    answers[0] = "\"Green\"";
                    answers[1] = "\"Red\"";
                    answers[2] = "\"Blue\"";
                    answers[3] = "\"Yellow\"";
                }
                if (converstation == 9)
                {
                    if (answer == 1) response[0] = "\"I like green too\"";
                    else if (answer == 2) response[0] = "\"Red is cool, powerful color\"";
                    else if (answer == 3) response[0] = "\"I love blue, very relaxing\"";
                    else if (answer == 4) response[0] = "\"Yellow is cool\"";
                    question[0] = "\"You know what I'm thinking?\"";

                    answers[0] = "\"Of course, I'm psychic\"";
                    answers[1] = "\"No, but I'd like to know\"";
                    answers[2] = "\"No, and I don't care\"";
                    answers[3] = "\"Yes, yes I do\"";
                }
                if (converstation == 10)
                {
                    if (answer == 1) response[0] = "\"Haha, yeah right\"";
                    else if (answer == 2) response[0] = "\"I think you're pretty cool\"";
                    else if (answer == 3) response[0] = "\"Oh, ok then\"";
                    else if (answer == 4) response[0] = "\"Haha, you're very confident aren't you?\"";
                    // The closing prompt is fixed. The four options then decide only which
                    // acceptance line stage 11 can show.
                    question[0] = "\"Thanks for taking the time to talk to me\"";

                    answers[0] = "\"I really enjoyed talking to you, thanks\"";
                    answers[1] = "\"What's your number?\"";
                    answers[2] = "\"Come back to my place?\"";
                    answers[3] = "\"Can I have your number?\"";
                }
                if (converstation == 11)
                {
                    // This is the same stage-11 rule as character 1: an acceptance needs answer 1
                    // to 4 and qualities[1] above 5, and anything else gets the refusal below.
                    if (answer == 1 && qualities[1] > 5) response[0] = "\"Here, take my number\"";
                    else if (answer == 2 && qualities[1] > 5) response[0] = "\"Here, I'll write it down for you\"";
                    else if (answer == 3 && qualities[1] > 5) response[0] = "\"Ok, let's go\"";
                    else if (answer == 4 && qualities[1] > 5) response[0] = "\"Yeah, absolutely\"";
                    else
                    {
                        response[0] = "\"Sorry, but I gotta go\"";
                    }

                    // The button follows qualities[1] alone, so with a valid answer it always
                    // matches whether the reply above accepted.
                    if (qualities[1] > 5) answers[0] = "Take Number";
                    else answers[0] = "End Conversation";
                    answers[1] = "";
                    answers[2] = "";
                    answers[3] = "";
                }
                #endregion
            }
            if (girl == 3)
            {
                #region Girl 3
                if (converstation == 0)
                {
                    // Character 3: slot 0 stays blank and the description fills slots 1 through 4.
                    // This is the only scored opening that reaches the last response slot.
                    response[0] = "";
                    response[1] = "A young woman is standing near the";
                    response[2] = "entrance with her friends. She wears";
                    response[3] = "a long sleeve and shorts. She seems";
                    response[4] = "to be upset about something.";
                    question[0] = "";

                    answers[0] = "Compliment her";
                    answers[1] = "Pick up line";
                    answers[2] = "Ask to dance";
                    answers[3] = "Say Hello";
                }
                if (converstation == 1)
                {
                    if (answer == 1) response[0] = "\"Thank you\"";
                    else if (answer == 2) response[0] = "\"She smiles awkwardly\"";
                    else if (answer == 3) response[0] = "\"I'm not really much of a dancer\"";
                    else if (answer == 4) response[0] = "\"Hi there\"";

                    // The prompt is fixed whichever greeting came before. The stage 1 reaction is
                    // the only part that varies.
                    question[0] = "\"I'm not here to meet anyone, sorry\"";

                    answers[0] = "Ask why she's here";
                    answers[1] = "\"Neither am I\"";
                    answers[2] = "\"I'm not just anyone\"";
                    answers[3] = "\"You looked like a good conversation\"";
                }
                if (converstation == 2)
                {
                    if (answer == 1)
                    {
                        response[0] = "\"I came to meet my friends";
                        response[1] = "but they aren't here yet\"";
                    }
                    else if (answer == 2)
                    {
                        response[0] = "\"That's a relief,";
                        response[1] = "\"I've been getting hit on a lot\"";
                    }
                    else if (answer == 3) response[0] = "\"What a pathetic line\"";
                    else if (answer == 4)
                    {
                        response[0] = "\"Well, I can talk,";
                        response[1] = "I'm just not looking for anyone\"";
                    }

                    // These four options lead to the stage 3 reactions in the same order.
                    question[0] = "\"I should probably go\"";

                    answers[0] = "Ask if she would like a drink";
                    answers[1] = "Order two drinks";
                    answers[2] = "Skip drinks";
                    answers[3] = "Ask why she isn't drinking";
                }
                if (converstation == 3)
                {
                    if (answer == 1) response[0] = "\"No, I have a test tomorrow\"";
                    else if (answer == 2) response[0] = "\"Um, ok but just one\"";
                    else if (answer == 3) response[0] = "\"I'm not much of a drinker either\"";
                    else if (answer == 4) response[0] = "\"I have to study for a test tomorrow\"";

                    // Each stage sets question[0] explicitly, even when the value does not change
                    // with answer, so a blank prompt can only come from a branch assigning an
                    // empty string.
                    question[0] = "\"I don't want my grades to slip\"";

                    answers[0] = "Ask what she's studying";
                    answers[1] = "Ask about her school";
                    answers[2] = "\"So you're a nerd?\"";
                    answers[3] = "\"It's way past your bedtime\"";
                }
                if (converstation == 4)
                {
                    if (answer == 1) response[0] = "\"I'm majoring in mathematics\"";
                    else if (answer == 2)
                    {
                        response[0] = "\"It's a lot of fun, but a lot of ";
                        response[1] = "work at the same time\"";
                    }
                    else if (answer == 3) response[0] = "\"Wow, that's disrespectful\"";
                    else if (answer == 4) response[0] = "\"Yeah, your right, I should leave\"";

                    question[0] = "\"You go to school around here?\"";

                    answers[0] = "\"Yep\"";
                    answers[1] = "\"No\"";
                    answers[2] = "\"I'm too smart for school\"";
                    answers[3] = "\"I'm a professor\"";
                }
                if (converstation == 5)
                {
                    if (answer == 1) response[0] = "\"I think I've seen you around campus\"";
                    else if (answer == 2) response[0] = "\"Oh, well that's ok then\"";
                    else if (answer == 3) response[0] = "\"Haha, yeah me too\"";
                    else if (answer == 4)
                    {
                        response[0] = "\"Oh my, you look so";
                        response[1] = "young to be a teacher\"";
                    }

                    question[0] = "\"What's your favorite subject?\"";

                    answers[0] = "\"Math\"";
                    answers[1] = "\"Science\"";
                    answers[2] = "\"Art\"";
                    answers[3] = "\"Lunch\"";
                }
                if (converstation == 6)
                {
                    if (answer == 1) response[0] = "\"Me too, that's so funny\"";
                    else if (answer == 2) response[0] = "\"I love the sciences\"";
                    else if (answer == 3) response[0] = "\"I'm not much of an artist\"";
                    else if (answer == 4) response[0] = "\"Yeah, you seem like that kinda person\"";

                    question[0] = "\"You have a lot of friends?\"";

                    answers[0] = "\"Yeah, you could say that\"";
                    answers[1] = "\"Not really, I prefer quality over quantity\"";
                    answers[2] = "\"I'm sort of a loner\"";
                    answers[3] = "\"More than I can count\"";
                }
                if (converstation == 7)
                {
                    if (answer == 1) response[0] = "\"Well aren't you Mr. Popular\"";
                    else if (answer == 2) response[0] = "\"Same here\"";
                    else if (answer == 3) response[0] = "\"Nothing wrong with that\"";
                    else if (answer == 4) response[0] = "\"I guess you're pretty popular\"";

                    question[0] = "\"I'm sorry if I'm acting weird,";
                    question[1] = "I just got out of relationship\"";

                    answers[0] = "\"I'm really sorry about that\"";
                    answers[1] = "\"You're fine, don't worry yourself\"";
                    answers[2] = "\"Can I ask about it?\"";
                    answers[3] = "\"What happened?\"";
                }
                if (converstation == 8)
                {
                    if (answer == 1) response[0] = "\"It's ok, really\"";
                    else if (answer == 2) response[0] = "\"Thank you, you're sweet\"";
                    else if (answer == 3)
                    {
                        response[0] = "\"Yeah, we just weren't";
                        response[1] = "right for each other\"";
                    }
                    else if (answer == 4)
                    {
                        response[0] = "\"We just didn't work out,";
                        response[1] = "that's how it goes with my luck\"";

                    }

                    question[0] = "She stares down";

                    answers[0] = "Tell her to get over it";
                    answers[1] = "Ask her if she's ok";
                    answers[2] = "Tell her to cheer up";
                    answers[3] = "Change the subject...to anything";
                }
                if (converstation == 9)
                {
                    if (answer == 1) response[0] = "\"I keep trying, but it's hard\"";
                    else if (answer == 2) response[0] = "\"Yeah, I'm ok\"";
                    else if (answer == 3) response[0] = "\"I'm fine, sorry\"";
                    else if (answer == 4) response[0] = "\"Spear fishing? No I've never been\"";

                    question[0] = "She smiles at you";

                    answers[0] = "\"I really enjoyed talking to you\"";
                    answers[1] = "\"I feel like we made a connection\"";
                    answers[2] = "\"I don't like you\"";
                    answers[3] = "\"You're a nice person\"";
                }
                if (converstation == 10)
                {
                    if (answer == 1) response[0] = "\"So did I\"";
                    else if (answer == 2) response[0] = "\"Me too, It was pleasure to meet you\"";
                    else if (answer == 3)
                    {
                        response[0] = "\"I hope that's a joke,";
                        response[1] = "I was enjoying our conversation\"";
                    }
                    else if (answer == 4) response[0] = "\"Thank you, you too\"";

                    // Stage 10 has a two-line prompt, so returnall[6] is filled here. Callers need
                    // to show both question slots.
                    question[0] = "\"My friends are here,";
                    question[1] = "I'm gonna meet up with them\"";

                    answers[0] = "\"Would it be cool if I called you?\"";
                    answers[1] = "Ask her back to your place";
                    answers[2] = "Ask her for her number";
                    answers[3] = "Say nothing";
                }
                if (converstation == 11)
                {
                    // Acceptance at stage 11 again needs answer in 1-4 and qualities[1] > 5.
                    // qualities[1] = 6 with answer 3 gives the third acceptance line.
                    if (answer == 1 && qualities[1] > 5) response[0] = "\"Yeah, I would like that\"";
                    else if (answer == 2 && qualities[1] > 5) response[0] = "\"Yeah, ok. Let me tell my friends\"";
                    else if (answer == 3 && qualities[1] > 5) response[0] = "\"Here, please call me\"";
                    else if (answer == 4 && qualities[1] > 5) response[0] = "\"She leaves\"";
                    else
                    {
                        response[0] = "\"No, I gotta go\"";
                    }

                    // The button follows the same qualities[1] test, independent of answer.
                    if (qualities[1] > 5) answers[0] = "Take Number";
                    else answers[0] = "End Conversation";
                    answers[1] = "";
                    answers[2] = "";
                    answers[3] = "";
                }
                #endregion
            }
            // Character 4 has the same twelve-stage layout. In several stages, different answers
            // share one reaction string while the score table still rates them separately.
            if (girl == 4)
            {
                #region Girl 4
                if (converstation == 0)
                {
                    response[0] = "";
                    response[1] = "A young woman is dancing with";
                    response[2] = "her friends. The music is too loud";
                    response[3] = "to hear anything.";
                    question[0] = "";

                    answers[0] = "\"What's your name\"";
                    answers[1] = "\"My name is...\"";
                    answers[2] = "\"You look nice\"";
                    answers[3] = "\"You look familiar\"";
                }
                if (converstation == 1)
                {
                    // Answers 1 and 2 give identical text here. Only the score tuples applied for
                    // them tell the two apart.
                    if (answer == 1) response[0] = "\"WHAT?\"";
                    else if (answer == 2) response[0] = "\"WHAT?\"";
                    else if (answer == 3) response[0] = "\"YOU WANT ICE?\"";
                    else if (answer == 4) response[0] = "\"WHO, ME?\"";

                    // This narration is fixed for every answer and is placed in the prompt slot.
                    question[0] = "She cannot hear you";

                    answers[0] = "Take her hand";
                    answers[1] = "Motion to a quieter area";
                    answers[2] = "Speak closer to her ear";
                    answers[3] = "Talk louder";
                }
                if (converstation == 2)
                {
                    if (answer == 1) response[0] = "\"Where are you taking me?\"";
                    else if (answer == 2)
                    {
                        response[0] = "\"What are you doing?";
                        response[1] = "Oh you wanna talk?\"";
                    }
                    else if (answer == 3) response[0] = "\"Woah...I don't know you like that\"";
                    else if (answer == 4) response[0] = "\"DON'T YELL AT ME\"";

                    // The move to a quieter spot is stated for every answer, including answer 4,
                    // whose reaction was negative.
                    question[0] = "You both move to a quieter location";

                    answers[0] = "\"Can I buy you a drink?\"";
                    answers[1] = "Ask what she's drinking";
                    answers[2] = "Offer her your drink";
                    answers[3] = "Buy her a drink";
                }
                if (converstation == 3)
                {
                    if (answer == 1) response[0] = "\"Yeah, thanks\"";
                    else if (answer == 2) response[0] = "\"I'll just get it\"";
                    else if (answer == 3) response[0] = "\"What? Gross no thank you\"";
                    else if (answer == 4) response[0] = "\"Thanks\"";

                    // Stage 3 and stage 4 have an empty prompt, so only the reaction and the
                    // options appear.
                    question[0] = "";

                    answers[0] = "\"You like dancing?\"";
                    answers[1] = "\"Come here a lot?\"";
                    answers[2] = "\"Where are you from?\"";
                    answers[3] = "\"I like it here\"";
                }
                if (converstation == 4)
                {
                    if (answer == 1) response[0] = "\"Of course, that's why I come here\"";
                    else if (answer == 2) response[0] = "\"All the time!\"";
                    else if (answer == 3) response[0] = "\"Where am I from?\"";
                    else if (answer == 4) response[0] = "\"Yeah, it's great here\"";

                    question[0] = "";

                    answers[0] = "Talk about the weather";
                    answers[1] = "Make a joke";
                    answers[2] = "Talk about her";
                    answers[3] = "Talk about yourself";
                }
                if (converstation == 5)
                {
                    if (answer == 1) response[0] = "\"I think I'll get back to my friends\"";
                    else if (answer == 2) response[0] = "\"Haha, that's really funny\"";
                    else if (answer == 3) response[0] = "\"Why thank you\"";
                    else if (answer == 4) response[0] = "\"Yeah, you seem pretty cool\"";

                    question[0] = "\"So you pulled me all the";
                    question[1] = "way over here for what?\"";

                    answers[0] = "\"Oh, I just wanted to talk\"";
                    answers[1] = "\"You looked interesting\"";
                    answers[2] = "\"Never mind\"";
                    answers[3] = "\"You look good, I'd like to know you\"";
                }
                if (converstation == 6)
                {
                    if (answer == 1) response[0] = "\"well, then go ahead\"";
                    else if (answer == 2) response[0] = "\"I am interesting\"";
                    else if (answer == 3) response[0] = "\"Really? Well you've got me now\"";
                    else if (answer == 4) response[0] = "\"Thanks stranger\"";

                    question[0] = "\"You might be my type,";
                    question[1] = "let me ask some questions?\"";

                    answers[0] = "\"Ok sure\"";
                    answers[1] = "\"What? No way\"";
                    answers[2] = "\"Yeah, go ahead\"";
                    answers[3] = "\"Hit me\"";
                }
                if (converstation == 7)
                {
                    // Answers 1, 3 and 4 share one reaction. Only answer 2 differs.
                    if (answer == 1) response[0] = "\"Alright, here's the first one\"";
                    else if (answer == 2) response[0] = "\"I'm gonna ask anyway\"";
                    else if (answer == 3) response[0] = "\"Alright, here's the first one\"";
                    else if (answer == 4) response[0] = "\"Alright, here's the first one\"";

                    question[0] = "\"What do you do on weekends?\"";

                    answers[0] = "\"Go to the Gym\"";
                    answers[1] = "\"I like the Arcade\"";
                    answers[2] = "\"Play video games\"";
                    answers[3] = "\"Chill out at home\"";
                }
                if (converstation == 8)
                {
                    // Answers 2 and 3 map to the same reaction text.
                    if (answer == 1) response[0] = "\"Oh I bet you've got some muscles\"";
                    else if (answer == 2) response[0] = "\"So you're a nerd?\"";
                    else if (answer == 3) response[0] = "\"So you're a nerd?\"";
                    else if (answer == 4) response[0] = "\"That's boring, I need to get out\"";

                    question[0] = "\"So if you took me out on a date,";
                    question[1] = "where would we go?\"";

                    answers[0] = "\"I'd take you to dinner\"";
                    answers[1] = "\"Maybe a fast food restaurant\"";
                    answers[2] = "\"The movies\"";
                    answers[3] = "\"Bowling alley\"";
                }
                if (converstation == 9)
                {
                    if (answer == 1) response[0] = "\"Oh, that sounds like a good start\"";
                    else if (answer == 2) response[0] = "\"Ugh, that's cheap\"";
                    else if (answer == 3) response[0] = "\"Ok, I like movies\"";
                    else if (answer == 4) response[0] = "\"That doesn't sound so amazing\"";

                    question[0] = "\"And then what?\"";

                    answers[0] = "\"We get some dessert\"";
                    answers[1] = "\"Then you go home\"";
                    answers[2] = "\"Then we go back to my place\"";
                    answers[3] = "\"Get some coffee\"";
                }
                if (converstation == 10)
                {
                    if (answer == 1) response[0] = "\"I like that\"";
                    else if (answer == 2) response[0] = "\"Wow, Short date\"";
                    else if (answer == 3) response[0] = "\"Oh really?\"";
                    else if (answer == 4) response[0] = "\"I'm down for that\"";

                    question[0] = "\"So you gonna ask me out or what?\"";

                    answers[0] = "\"So can I have your number?\"";
                    answers[1] = "\"I'll give you call, what's your number?\"";
                    answers[2] = "\"How about we go straight to my place\"";
                    answers[3] = "\"Go out with me?\"";
                }
                if (converstation == 11)
                {
                    // The stage-11 acceptance follows the same rule: an answer from 1 to 4
                    // together with qualities[1] greater than 5.
                    if (answer == 1 && qualities[1] > 5) response[0] = "\"Yes, of course you can\"";
                    else if (answer == 2 && qualities[1] > 5) response[0] = "\"Here you go\"";
                    else if (answer == 3 && qualities[1] > 5) response[0] = "\"I'd like that, let's go\"";
                    else if (answer == 4 && qualities[1] > 5) response[0] = "\"Sure\"";
                    else
                    {
                        response[0] = "\"Haha, no, but it was nice talking to you.\"";
                    }

                    // The button shown at returnall[10] follows qualities[1] alone.
                    if (qualities[1] > 5) answers[0] = "Take Number";
                    else answers[0] = "End Conversation";
                    answers[1] = "";
                    answers[2] = "";
                    answers[3] = "";
                }
                #endregion
            }
            if (girl == 5)
            {
                #region Girl 5
                if (converstation == 0)
                {
                    response[0] = "";
                    // Character 5: a three-line description occupies response[1..3] after the
                    // blank slot 0.
                    response[1] = "A young woman is playing pool with her";
                    response[2] = "friends. She seems more interested in";
                    response[3] = "her cell phone than the game.";
                    question[0] = "";

                    answers[0] = "\"I think I've seen you here before\"";
                    answers[1] = "\"You come here a lot?\"";
                    answers[2] = "Compliment her";
                    answers[3] = "Tell her something interesting";
                }
                if (converstation == 1)
                {
                    if (answer == 1) response[0] = "\"Not likely\"";
                    else if (answer == 2) response[0] = "\"Sometimes I guess\"";
                    else if (answer == 3) response[0] = "\"Oh, thanks\"";
                    else if (answer == 4) response[0] = "\"Hmm, that sounds cool\"";

                    question[0] = "\"I'm sorry, who are you?\"";

                    answers[0] = "\"I'm the man of your dreams\"";
                    answers[1] = "Tell her your name";
                    answers[2] = "Ask for her name";
                    answers[3] = "\"I don't think I'm ready to say\"";
                }
                if (converstation == 2)
                {
                    if (answer == 1) response[0] = "\"Haha, yeah right\"";
                    else if (answer == 2) response[0] = "\"Oh hey there\"";
                    else if (answer == 3) response[0] = "\"My name is Rebecca\"";
                    else if (answer == 4) response[0] = "\"No?\"";

                    // The prompt is the same whatever name-related option was chosen at stage 1.
                    question[0] = "\"What do you want?\"";

                    answers[0] = "\"I'm just here for a drink\"";
                    answers[1] = "\"I was hoping to talk to a pretty lady\"";
                    answers[2] = "\"Oh, I don't know, sorry\"";
                    answers[3] = "\"Nothing\"";
                }
                if (converstation == 3)
                {
                    if (answer == 1) response[0] = "\"Oh, ok then, let's have one\"";
                    else if (answer == 2) response[0] = "\"Well you found one\"";
                    else if (answer == 3) response[0] = "\"Haha, you're cute\"";
                    else if (answer == 4) response[0] = "\"Well ok then\"";

                    question[0] = "\"Are you trying to pick me up?\"";

                    answers[0] = "\"No, of course not\"";
                    answers[1] = "\"Let's not rush into things\"";
                    answers[2] = "\"How am I doing?\"";
                    answers[3] = "\"A guy can't just talk to a pretty girl?\"";
                }
                if (converstation == 4)
                {
                    if (answer == 1) response[0] = "\"What's that supposed to mean?\"";
                    else if (answer == 2) response[0] = "\"Haha, ok then\"";
                    else if (answer == 3) response[0] = "\"You're very confident aren't you\"";
                    else if (answer == 4) response[0] = "\"Well I suppose we can just talk for a bit\"";

                    question[0] = "\"Let's see if you're my type\"";

                    answers[0] = "\"I like to paint\"";
                    answers[1] = "\"I watch sports\"";
                    answers[2] = "\"I play music\"";
                    answers[3] = "\"I play golf\"";
                }
                if (converstation == 5)
                {
                    if (answer == 1) response[0] = "\"That's cute, arts and crafts\"";
                    else if (answer == 2) response[0] = "\"Me too\"";
                    else if (answer == 3) response[0] = "\"Oh really? I like musicians\"";
                    else if (answer == 4) response[0] = "\"Yeah? So does my grandfather\"";

                    // The prompt fits on one line. question[1] stays blank for this stage.
                    question[0] = "\"I like guys that take control, is that you\"";

                    answers[0] = "\"Take control? You know it\"";
                    answers[1] = "Flex";
                    answers[2] = "\"You seem to have things in control\"";
                    answers[3] = "\"I can handle myself when needed\"";
                }
                if (converstation == 6)
                {
                    if (answer == 1)
                    {
                        response[0] = "\"Oh, I think we're going to get along";
                        response[1] = "just fine\"";
                    }
                    else if (answer == 2) response[0] = "\"Did you really just do that?\"";
                    else if (answer == 3) response[0] = "\"Yeah, I guess I do\"";
                    else if (answer == 4) response[0] = "\"Well that's good\"";

                    question[0] = "\"You want to know anything about me?\"";

                    answers[0] = "\"What's your sign?\"";
                    answers[1] = "\"What's wrong with your face?\"";
                    answers[2] = "\"What do you do for fun?\"";
                    answers[3] = "\"How do you like this place?\"";
                }
                if (converstation == 7)
                {
                    if (answer == 1) response[0] = "\"Taurus\"";
                    else if (answer == 2) response[0] = "\"What? How dare you!\"";
                    else if (answer == 3) response[0] = "\"I work too much to have any fun\"";
                    else if (answer == 4) response[0] = "\"It's ok, a bit too crowded for my liking\"";

                    question[0] = "\"Anything else?\"";

                    answers[0] = "Ask a question";
                    answers[1] = "Tell a story";
                    answers[2] = "Ask how she is";
                    answers[3] = "\"No, you're boring\"";
                }
                if (converstation == 8)
                {
                    if (answer == 1) response[0] = "\"Yes, of course I am\"";
                    else if (answer == 2) response[0] = "\"That was fascinating!\"";
                    else if (answer == 3) response[0] = "\"Not bad, a little tired\"";
                    else if (answer == 4) response[0] = "\"That's incredibly rude!\"";

                    // This narration is stored in the prompt slot, and the options that follow
                    // react to it.
                    question[0] = "She continues talking for some time";

                    answers[0] = "Interrupt";
                    answers[1] = "Wait and listen patiently";
                    answers[2] = "Smile and nod";
                    answers[3] = "Wait for an opening and say something";
                }
                if (converstation == 9)
                {
                    // Answers 2 and 3 share the thanks reaction.
                    if (answer == 1) response[0] = "\"Uhhh, sorry if I was talking too much\"";
                    else if (answer == 2) response[0] = "\"Thanks for listening\"";
                    else if (answer == 3) response[0] = "\"Thanks for listening\"";
                    else if (answer == 4) response[0] = "\"Oh, I'm glad you said something\"";

                    // This two-line prompt mixes narration and quoted speech across question[0]
                    // and question[1].
                    question[0] = "She groans \"I have to go to work";
                    question[1] = "in the morning\"";

                    answers[0] = "\"Where do you work?\"";
                    answers[1] = "\"Same here\"";
                    answers[2] = "\"That's too bad, I enjoyed talking to you\"";
                    answers[3] = "\"Ok, I'll go\"";
                }
                if (converstation == 10)
                {
                    if (answer == 1) response[0] = "\"I work in an office\"";
                    else if (answer == 2) response[0] = "\"Oh, I guess I'll see you around then\"";
                    else if (answer == 3) response[0] = "\"Oh, thank you\"";
                    else if (answer == 4) response[0] = "\"Maybe, I'll see you around\"";

                    question[0] = "\"Well, it was really nice talking to you\"";

                    answers[0] = "\"Come back to my place\"";
                    answers[1] = "\"What's your number?\"";
                    answers[2] = "\"Can I call you some time?\"";
                    answers[3] = "\"I gotta go, it was nice talking to you\"";
                }
                if (converstation == 11)
                {
                    // The stage-11 acceptance rule is the same as for the other characters: answer
                    // 1 to 4 and qualities[1] over 5.
                    if (answer == 1 && qualities[1] > 5) response[0] = "\"Uh, yeah ok\"";
                    else if (answer == 2 && qualities[1] > 5) response[0] = "\"Here you go\"";
                    else if (answer == 3 && qualities[1] > 5) response[0] = "\"Sure, here's my number\"";
                    else if (answer == 4 && qualities[1] > 5) response[0] = "\"Oh, here take my number\"";
                    else
                    {
                        response[0] = "\"No, sorry\"";
                    }

                    // The button decision uses the same threshold, so it always matches the
                    // acceptance test.
                    if (qualities[1] > 5) answers[0] = "Take Number";
                    else answers[0] = "End Conversation";
                    answers[1] = "";
                    answers[2] = "";
                    answers[3] = "";
                }
                #endregion
            }
            if (girl == 6)
            {
                #region Girl 6
                if (converstation == 0)
                {
                    response[0] = "";
                    // Character 6: a three-line description fills response[1..3], and question[0]
                    // is set blank explicitly.
                    response[1] = "A tall brunette stands at the end of the";
                    response[2] = "bar. She wears a black dress and a scarf.";
                    response[3] = "No one seems to be with her.";

                    question[0] = "";

                    answers[0] = "Say hello";
                    answers[1] = "Pick up line";
                    answers[2] = "Introduce yourself";
                    answers[3] = "Send her a drink";
                }
                if (converstation == 1)
                {
                    if (answer == 1) response[0] = "\"Hey there\"";
                    else if (answer == 2) response[0] = "\"Does that ever work?\"";
                    else if (answer == 3) response[0] = "\"It's nice to meet you\"";
                    else if (answer == 4) response[0] = "\"Oh, thanks\"";


                    // A fixed narration prompt appears for every stage 1 reaction.
                    question[0] = "She sits looking bored";

                    answers[0] = "Tell her something interesting";
                    answers[1] = "Tell her something funny";
                    answers[2] = "Tell her a story";
                    answers[3] = "Ask about her";
                }
                if (converstation == 2)
                {
                    if (answer == 1) response[0] = "\"That's neat, I never knew that\"";
                    else if (answer == 2) response[0] = "\"Haha, I like your sense of humor\"";
                    else if (answer == 3)
                    {
                        response[0] = "She Yawns \"Are you trying to";
                        response[1] = "put me to sleep?\"";
                    }
                    else if (answer == 4) response[0] = "\"That's so sweet of you to ask\"";

                    question[0] = "She smiles";

                    answers[0] = "Ask for her name";
                    answers[1] = "Small talk";
                    answers[2] = "Make a joke";
                    answers[3] = "Deep conversation";
                }
                if (converstation == 3)
                {
                    if (answer == 1) response[0] = "\"My name is Naomi thanks for asking\"";
                    else if (answer == 2) response[0] = "\"Yeah, it is pretty sunny out\"";
                    else if (answer == 3) response[0] = "\"Heh, yeah that's funny\"";
                    else if (answer == 4) response[0] = "\"Who are you again?\"";


                    // This narration sits in the prompt slot, and the stage 3 options respond to
                    // it.
                    question[0] = "She talks about herself for a while";

                    answers[0] = "Look puzzled";
                    answers[1] = "Look interested";
                    answers[2] = "Look uninterested";
                    answers[3] = "Look distracted";
                }
                if (converstation == 4)
                {
                    if (answer == 1) response[0] = "\"Did I confuse you?\"";
                    else if (answer == 2) response[0] = "\"You're a good listener\"";
                    else if (answer == 3) response[0] = "\"I'm sorry, am I boring you?\"";
                    else if (answer == 4) response[0] = "\"Something else catch your eye?\"";


                    question[0] = "\"What do you think of my dress?\"";

                    answers[0] = "Don't like it";
                    answers[1] = "Like it";
                    answers[2] = "Don't know";
                    answers[3] = "Just smile";
                }
                if (converstation == 5)
                {
                    if (answer == 1) response[0] = "\"Ouch, sorry for asking\"";
                    else if (answer == 2) response[0] = "\"Thank you!\"";
                    else if (answer == 3) response[0] = "\"I wasn't sure about it either\"";
                    else if (answer == 4) response[0] = "\"Not sure how I should take that\"";


                    question[0] = "\"Why don't you tell me a little";
                    question[1] = " about yourself\"";

                    answers[0] = "\"Ok, ask me something\"";
                    answers[1] = "\"I'll tell you anything you want to know\"";
                    answers[2] = "\"Nah, let's talk about you\"";
                    answers[3] = "\"What do you want to know\"";
                }
                if (converstation == 6)
                {
                    // Answers 1, 2 and 4 give near-identical short reactions. Only answer 3 gives
                    // a different line.
                    if (answer == 1) response[0] = "\"Ok\"";
                    else if (answer == 2) response[0] = "\"Ok\"";
                    else if (answer == 3) response[0] = "\"Let me first find out about you\"";
                    else if (answer == 4) response[0] = "\"Ok,\"";


                    question[0] = "\"Do you like to travel?\"";

                    answers[0] = "\"I'd like to travel around the world\"";
                    answers[1] = "\"Yeah, not too far though\"";
                    answers[2] = "\"Yeah, on occasion\"";
                    answers[3] = "\"No, not at all\"";
                }
                if (converstation == 7)
                {
                    if (answer == 1) response[0] = "\"Oh me too\"";
                    else if (answer == 2) response[0] = "\"I'd like to go everywhere\"";
                    else if (answer == 3) response[0] = "\"Only sometimes?\"";
                    else if (answer == 4) response[0] = "\"Really? That's unfortunate\"";


                    question[0] = "\"What's your favorite season?\"";

                    answers[0] = "\"Winter\"";
                    answers[1] = "\"Spring\"";
                    answers[2] = "\"Summer\"";
                    answers[3] = "\"Fall\"";
                }
                if (converstation == 8)
                {
                    if (answer == 1) response[0] = "\"I love the snow, but it's so cold\"";
                    else if (answer == 2) response[0] = "\"I love seeing the flowers bloom\"";
                    else if (answer == 3) response[0] = "\"I love going to the beach\"";
                    else if (answer == 4) response[0] = "\"I love seeing the trees change colors\"";


                    // An empty prompt here, and again at stage 10, means only the reaction and
                    // options are shown.
                    question[0] = "";

                    answers[0] = "\"Now tell me about you\"";
                    answers[1] = "\"Let's change the subject\"";
                    answers[2] = "\"How are you?\"";
                    answers[3] = "\"What about yourself?\"";
                }
                if (converstation == 9)
                {
                    if (answer == 1) response[0] = "\"Sure!\"";
                    else if (answer == 2) response[0] = "\"Alright, you can ask me some questions\"";
                    else if (answer == 3) response[0] = "\"Really good\"";
                    else if (answer == 4) response[0] = "\"Me? I think summer is my favorite\"";

                    question[0] = "\"Ok then, ask whatever you want\"";

                    answers[0] = "\"What do you do for fun?\"";
                    answers[1] = "\"What's your favorite color?\"";
                    answers[2] = "\"How much do you weigh?\"";
                    answers[3] = "\"What's your favorite food?\"";
                }
                if (converstation == 10)
                {
                    if (answer == 1)
                    {
                        response[0] = "\"I like going to the beach,";
                        response[1] = "traveling and going dancing\"";
                    }
                    else if (answer == 2) response[0] = "\"Red, it's such a bold powerful color\"";
                    else if (answer == 3) response[0] = "\"Are you kidding?\"";
                    else if (answer == 4) response[0] = "\"I love pizza\"";

                    question[0] = "";

                    answers[0] = "\"How about I call you sometime?\"";
                    answers[1] = "\"Let's get something to eat\"";
                    answers[2] = "\"Maybe I'll see you around\"";
                    answers[3] = "\"It was good talking to you!\"";
                }
                if (converstation == 11)
                {
                    // Stage 11 follows the same rule: an acceptance line needs answer 1 to 4 and
                    // qualities[1] above 5, otherwise the refusal is used.
                    if (answer == 1 && qualities[1] > 5) response[0] = "\"Yeah, that sounds good\"";
                    else if (answer == 2 && qualities[1] > 5) response[0] = "\"Sure, sounds like fun\"";
                    else if (answer == 3 && qualities[1] > 5) response[0] = "\"Yeah, here take my number\"";
                    else if (answer == 4 && qualities[1] > 5) response[0] = "\"Take my number, maybe I'll see you again\"";
                    else
                    {
                        response[0] = "\"No definitely not\"";
                    }

                    // "Take Number" is shown exactly when qualities[1] > 5, regardless of answer.
                    if (qualities[1] > 5) answers[0] = "Take Number";
                    else answers[0] = "End Conversation";
                    answers[1] = "";
                    answers[2] = "";
                    answers[3] = "";
                }
                #endregion
            }
            // Characters 7 to 12 are tutorial pages with stages 0 to 5. They never read answer or
            // qualities, and their buttons come from the girl > 6 block after all branches. Any
            // other stage number returns blank text with Continue and Exit.
            if (girl == 7)
            {
                #region Girl 7
                if (converstation == 0)
                {
                    // Tutorial text starts at slot 0, unlike the scored descriptions, which leave
                    // slot 0 blank.
                    response[0] = "Hi there, my name is Chloe. I'm gonna";
                    response[1] = "walk you through the basics of how to";
                    response[2] = "play. Press A to continue.";
                    question[0] = "";

                }
                if (converstation == 1)
                {
                    // response[3] is set blank explicitly, though the reset has already done that.
                    response[0] = "You begin by getting a description of";
                    response[1] = "the girl, use this to figure out her";
                    response[2] = "personality.";
                    response[3] = "";
                    question[0] = "";

                }
                if (converstation == 2)
                {
                    // This page uses all five response slots. Adding a sixth line would need a
                    // larger response buffer and a matching change to the returnall layout.
                    response[0] = "Everyones personality is different.";
                    response[1] = "Personalities can be categorized into";
                    response[2] = "4 major types. Knowing her personality";
                    response[3] = "type will help you hold her interest";
                    response[4] = "while talking to her.";
                }
                if (converstation == 3)
                {
                    response[0] = "Use the buttons to select your action";
                    response[1] = "or dialog. Her reaction to each response";
                    response[2] = "will tell you how you're doing.";
                    question[0] = "";
                }
                if (converstation == 4)
                {
                    response[0] = "Your actions are a reflection of";
                    response[1] = "your personality. At the end of";
                    response[2] = "each girl you will be given a map of";
                    response[3] = "your own personality based on your";
                    response[4] = "answers.";
                    question[0] = "";
                }
                if (converstation == 5)
                {
                    response[0] = "Being genuine and confident are the";
                    response[1] = "two most important factors when";
                    response[2] = "talking to girls. The next lesson";
                    response[3] = "will introduce you to the personality";
                    response[4] = "map.";
                    question[0] = "";
                }
                #endregion
            }
            // Character 8 covers the personality map. Stage 1 is a single line, presumably shown
            // beside a picture drawn by the caller.
            if (girl == 8)
            {
                #region Girl 8
                if (converstation == 0)
                {
                    // Five slots are assigned here, and the last one is blank.
                    response[0] = "The personality map includes two axis.";
                    response[1] = "Along the X axis, the Rational/Emotional";
                    response[2] = "trait. Along the Y axis, the";
                    response[3] = "Dominant/Submissive trait.";
                    response[4] = "";
                    question[0] = "";
                }
                if (converstation == 1)
                {
                    // Only one line is set. The other four response slots keep the reset blanks.
                    response[0] = "This is what it looks like.";
                    question[0] = "";
                }
                if (converstation == 2)
                {
                    response[0] = "A person that is more rational than";
                    response[1] = "emotional will end up in either the red";
                    response[2] = "or yellow gradient. A person that is more";
                    response[3] = "dominant than submissive will end up in";
                    response[4] = "either the red or blue.";
                    question[0] = "";
                }
                if (converstation == 3)
                {
                    response[0] = "This makes for 4 different personalities:";
                    response[1] = "The Talker, The Wallflower, The Romantic";
                    response[2] = "and The Partier.";
                    question[0] = "";
                }
                if (converstation == 4)
                {
                    response[0] = "The further towards each corner you get,";
                    response[1] = "the more like each personality you are.";
                    question[0] = "";
                }
                if (converstation == 5)
                {
                    response[0] = "Knowing her personality type is the first";
                    response[1] = "step in knowing what to talk about";
                    response[2] = "and how to present yourself.";
                    question[0] = "";
                }
                #endregion
            }
            // Character 9 describes the first personality type over stages 0 to 5.
            if (girl == 9)
            {
                #region Girl 9
                if (converstation == 0)
                {
                    response[0] = "The first personality type we'll go over is";
                    response[1] = "the talker. The talker is both dominant";
                    response[2] = "and rational.";
                    question[0] = "";
                }
                if (converstation == 1)
                {
                    response[0] = "This personality will usually start the";
                    response[1] = "conversation and be in control.";
                    response[2] = "";
                    question[0] = "";
                    // This "Continue" is overwritten with the same value by the girl > 6 block, so
                    // the result is identical either way.
                    answers[0] = "Continue";
                }
                if (converstation == 2)
                {
                    response[0] = "Look for sensible clothing and a";
                    response[1] = "confident look. She uses reason";
                    response[2] = "over emotion and will talk about";
                    response[3] = "facts rather than feelings.";
                    question[0] = "";
                }
                if (converstation == 3)
                {
                    response[0] = "When talking to a talker, be direct and";
                    response[1] = "confident. If you are submissive, it's ok";
                    response[2] = "to let her control the conversation but";
                    response[3] = "try to keep up.";
                    question[0] = "";
                }
                if (converstation == 4)
                {
                    response[0] = "How to pick up a talker: Don't be shy,";
                    response[1] = "keep up with the conversation and be";
                    response[2] = "direct.";
                    question[0] = "";
                }
                if (converstation == 5)
                {
                    response[0] = "Next up is the Wallflower!";
                    question[0] = "";
                }
                #endregion
            }
            // Character 10 follows the same six-page pattern for the next type.
            if (girl == 10)
            {
                #region Girl 10
                if (converstation == 0)
                {
                    // Two-line pages leave response[2..4] blank.
                    response[0] = "The Wallflower is submissive and";
                    response[1] = "rational.";
                    question[0] = "";
                }
                if (converstation == 1)
                {
                    response[0] = "These personalities will hold a";
                    response[1] = "conversation but aren't usually";
                    response[2] = "the ones to start it.";
                    question[0] = "";
                }
                if (converstation == 2)
                {
                    response[0] = "They are shy and timid but will open";
                    response[1] = "up when they feel comfortable with you.";
                    question[0] = "";
                }
                if (converstation == 3)
                {
                    response[0] = "A wallflower will respond to factual";
                    response[1] = "conversation. Talk about thoughts";
                    response[2] = "rather than feelings.";
                    question[0] = "";
                }
                if (converstation == 4)
                {
                    response[0] = "How to pick up a wallflower: Be";
                    response[1] = "confident but not arrogant. They will";
                    response[2] = "respond to both Dominant and";
                    response[3] = "Submissive types but may feel more";
                    response[4] = "comfortable with Submissive types.";
                    question[0] = "";
                }
                if (converstation == 5)
                {
                    response[0] = "Next up is the Romantic!";
                    question[0] = "";
                }
                #endregion
            }
            // Character 11 follows the same pattern.
            if (girl == 11)
            {
                #region Girl 11
                if (converstation == 0)
                {
                    response[0] = "The Romantic is submissive and";
                    response[1] = "emotional.";
                    question[0] = "";
                }
                if (converstation == 1)
                {
                    response[0] = "These personalities prefer talking about";
                    response[1] = "feelings over facts and are reluctant to";
                    response[2] = "start conversations.";
                    question[0] = "";
                }
                if (converstation == 2)
                {
                    response[0] = "Romantics love talking about themselves.";
                    response[1] = "Ask their opinion about something to get";
                    response[2] = "the conversation started.";
                    question[0] = "";
                    // Like the earlier case, this button value is replaced by the identical
                    // "Continue" from the block below.
                    answers[0] = "Continue";
                }
                if (converstation == 3)
                {
                    response[0] = "Females are more likely to fall into this";
                    response[1] = "personality type. It may be good practice";
                    response[2] = "to make this assumption when starting";
                    response[3] = "the conversation, then adjusting";
                    response[4] = "afterwards.";
                    question[0] = "";
                }
                if (converstation == 4)
                {
                    response[0] = "How to pick up a Romantic: Initiate the";
                    response[1] = "conversation and talk about her feelings.";
                    question[0] = "";
                }
                if (converstation == 5)
                {
                    response[0] = "Next up is the Partier!";
                    question[0] = "";
                }
                #endregion
            }
            // Character 12 is the last tutorial set, and stage 5 is its final page.
            if (girl == 12)
            {
                #region Girl 12
                if (converstation == 0)
                {
                    response[0] = "The partier is both dominant and";
                    response[1] = "emotional.";
                    question[0] = "";
                }
                if (converstation == 1)
                {
                    response[0] = "These personalities are usually the life of";
                    response[1] = "the party. They are extroverted and enjoy";
                    response[2] = "the attention of others.";
                    question[0] = "";
                }
                if (converstation == 2)
                {
                    response[0] = "They prefer talking about feelings and";
                    response[1] = "are more willing than wallflowers to";
                    response[2] = "start conversations.";
                    question[0] = "";
                }
                if (converstation == 3)
                {
                    response[0] = "A partier will move along faster than";
                    response[1] = "other types. If you don't hold her interest";
                    response[2] = "she will move on.";
                    question[0] = "";
                }
                if (converstation == 4)
                {
                    response[0] = "How to pick up a Partier: Talk about her,";
                    response[1] = "ask open ended questions and don't be";
                    response[2] = "shy.";
                    question[0] = "";
                }
                if (converstation == 5)
                {
                    // After this page, further stages return blank text but still get the Continue
                    // and Exit buttons.
                    response[0] = "That concludes all of the lessons!";
                    question[0] = "";

                }
                #endregion
            }
            // This runs after every branch. For any girl above 6, including numbers with no
            // content such as 13, the first two buttons become Continue and Exit and override
            // anything a branch set there. answers[2] and answers[3] keep their reset blanks.
            if (girl > 6)
            {
                // For the tutorial pages, answer 1 from this pair means Continue and answer 2
                // means Exit, when the caller passes the pick back 1-based.
                answers[0] = "Continue";
                answers[1] = "Exit";
            }

            // The copy order fixes the layout callers depend on. For example, the stage-11 button
            // is at returnall[10] and a second prompt line at returnall[6].
            returnall[0] = response[0];
            returnall[1] = response[1];
            returnall[2] = response[2];
            returnall[3] = response[3];
            returnall[4] = response[4];

            // Question slots land at 5-9. Because no branch fills question[2] to question[4],
            // returnall[7] to returnall[9] are always empty strings.
            returnall[5] = question[0];
            returnall[6] = question[1];
            returnall[7] = question[2];
            returnall[8] = question[3];
            returnall[9] = question[4];

            // Answer slots land at 10-14. returnall[14] is always empty, since answers[4] is never
            // set.
            returnall[10] = answers[0];
            returnall[11] = answers[1];
            returnall[12] = answers[2];
            returnall[13] = answers[3];
            returnall[14] = answers[4];

            // The shared field is returned, not a copy. A caller that needs the text after a later
            // call should copy it first.
            return (returnall);
        }
        /// <summary>
        /// Folds one table tuple into qualities. girl and conversation are 1-based and shifted down
        /// by one, while answer is used as given, which matches Setupgirl's writes at answer
        /// indices 1-4. A girl or conversation of 0, or an answer of 5 or more, is out of range and
        /// throws IndexOutOfRangeException. An answer of 0 is in range and reads a zero tuple.
        /// </summary>
        public void ApplyQualities(int girl, int conversation, int answer)
        {
            // Component 0 is assigned, not added, so qualities[0] always holds the level of the
            // latest choice only. Calls reading 3 and then 1 leave it at 1.
            qualities[0] = girlqualities[girl - 1, conversation - 1, answer, 0];

            // Components 1 to 3 are added. For character 1, ApplyQualities(1, 2, 1) adds (1, -1,
            // -1) and ApplyQualities(1, 3, 1) adds (1, 1, 0), so a zeroed array ends at 2, 0, -1
            // for indices 1 to 3.
            for (int i = 1; i < 4; i++)
            {
                // Totals are not clamped or deduplicated. Calling twice for the same stage counts
                // that choice twice, and the stage-11 test sees the doubled value.
                qualities[i] += girlqualities[girl - 1, conversation - 1, answer, i];
            }
        }
        /// <summary>
        /// Zeros indices 0 to 3, the only ones ApplyQualities writes. Without this call the totals
        /// carry into the next conversation and feed its stage-11 check. Index 4 is left as it is.
        /// </summary>
        public void ResetQualities()
        {
            // The four writes together restore the state a new instance starts with for the
            // indices in use.
            qualities[0] = 0;
            qualities[1] = 0;
            qualities[2] = 0;
            qualities[3] = 0;
        }
        /// <summary>
        /// Returns the live array, not a copy. Later ApplyQualities or ResetQualities calls change
        /// what a caller already holds, and writes by the caller change the score that stage 11
        /// tests.
        /// </summary>
        public int[] GetQualities()
        {
            // The array has five slots, and index 4 is always the default 0 because nothing in
            // this class writes it.
            return qualities;
        }
    }
}
