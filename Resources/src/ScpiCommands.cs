/*
 * Builds lookup tables that map fixed command names, such as "IDN" or "TRIGGER_LEVEL", to the SCPI
 * text sent to an instrument, with one table per model key. GetScpiCommands builds one root table,
 * hands it to a builder for each model, and files each builder's result under its model key in an
 * outer dictionary. Each builder starts from its own copy of the root and then adds, replaces or
 * removes entries, so changes made for one model never reach the root or any other model. Nothing
 * is cached, and each call rebuilds every table from scratch. Values follow a shape that callers
 * rely on: a trailing space means a parameter is appended, a trailing '?' marks a query, a
 * trailing '#' leaves the rest of a binary block to follow, and other values are complete
 * commands.
 */
using System.Collections.Generic;
using System.Linq;

namespace Resources
{
    /// <summary>
    /// The class has no fields and no instance members. Every table is created inside a static call
    /// and handed back to the caller, so two calls never share a dictionary instance, even when
    /// they run on different threads.
    /// </summary>
    public class ScpiCommands
    {
        /// <summary>
        /// Returns a new outer dictionary whose keys use the default ordinal, case-sensitive string
        /// comparer. A lookup must use the exact spelling, so "Proteus" matches but "PROTEUS" does
        /// not. For an unknown model the indexer throws KeyNotFoundException, while TryGetValue
        /// returns false. The caller owns every returned dictionary and may change it freely,
        /// because the next call builds new ones.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetScpiCommands()
        {
            // Ten model entries are added below, one for each builder call. Because Add throws
            // ArgumentException on a repeated key, a new model needs a model key that is not
            // already in use, or every call to this method fails.
            var result = new Dictionary<string, Dictionary<string, string>>();
            // The root is built once per call and passed to all ten builders. Each builder copies
            // it with the copy constructor before making changes, so the root stays unchanged and
            // the order of the builder calls below has no effect on any model's contents.
            var root = GetRootScpiCommands();
            // The builders from GetWX2182CScpiCommands through GetWS8351ScpiCommands return plain
            // copies, so those six tables hold exactly the root pairs. Only the SE5082, WW2572A,
            // WX2184C and Proteus builders assign or remove any entry.
            var wx2182C = GetWX2182CScpiCommands(root);
            var wx2181C = GetWX2181CScpiCommands(root);
            var wx1282C = GetWX1282CScpiCommands(root);
            var wx1281C = GetWX1281CScpiCommands(root);
            var ws8352 = GetWS8352ScpiCommands(root);
            var ws8351 = GetWS8351ScpiCommands(root);
            var se5082 = GetSE5082ScpiCommands(root);
            // This table differs from the root only in five identification queries, which use the
            // INFO spelling of the system information node where the root uses INF.
            var ww2572A = GetWW2572AScpiCommands(root);
            // This table adds a combined download method, two more sync sources and marker
            // selection, rewrites the numbered marker headers to unnumbered ones, and drops the
            // MARKER2 keys.
            var wx2184C = GetWX2184CScpiCommands(root);
            // This builder changes the root far more than any other: it adds many keys, rewrites a
            // group of shared ones and removes most function, modulation, pulse, sequence and
            // older trigger entries. Code that works across models should call ContainsKey or
            // TryGetValue before it uses a root key against this table.
            var proteus = GetProteusScpiCommands(root);
            // These key strings are the names callers must pass to look up a model. Lookups are
            // case-sensitive, and every key is an uppercase model code except "Proteus", which
            // uses mixed case.
            result.Add("WX2182C", wx2182C);
            result.Add("WX2181C", wx2181C);
            result.Add("WX1282C", wx1282C);
            result.Add("WX1281C", wx1281C);
            result.Add("WS8352", ws8352);
            result.Add("WS8351", ws8351);
            result.Add("SE5082", se5082);
            result.Add("WW2572A", ww2572A);
            result.Add("WX2184C", wx2184C);
            result.Add("Proteus", proteus);
            // No dictionary instance is shared between the returned tables. Their string values
            // are shared, which cannot cause trouble because strings are immutable.
            return result;
        }

        /// <summary>
        /// Returns all ScpiCommands supported by all instruments.
        /// </summary>
        private static Dictionary<string, string> GetRootScpiCommands()
        {
            // Each pair in this collection initializer becomes an Add call at run time. A
            // duplicate key therefore throws ArgumentException the first time GetScpiCommands
            // runs, not at compile time, so a new entry needs an unused name. Setters end in a
            // space so that a value can be appended: STANDARD_FREQUENCY plus "1e6" gives ":FREQ
            // 1e6". _QUERY keys end in '?'. Fixed choices such as SINE carry their own token.
            // TRIGGER_MODE and GATED_MODE join two commands with ';'. The WX2184C and Proteus
            // builders later remove some of these keys, so not every model holds every root entry.
            return new Dictionary<string, string>()
            {
                // MISCELLANEOUS CONTROLS
                // ------------------------------------------------
                { "IDN", "*IDN?" },
                { "MODEL", ":SYST:INF:MOD?" },
                { "SERIAL", ":SYST:INF:SER?" },
                { "VERSION", ":SYST:VERS?" },
                { "CALIBRATION_DATE", ":SYST:INF:CAL?" },
                { "OPT", "*OPT?" },
                { "SW_VERSION_DATE", ":SYST:INF:FIRM:DATE?" },
                { "MB_FPGA_REV", ":SYST:INF:HARD:FPGA:REV?" },

                // ------------------------------------------------
                // STANDARD MODE
                //
                // Output frequency
                { "STANDARD_FREQUENCY", ":FREQ " },
                { "STANDARD_FREQUENCY_QUERY", ":FREQ?" },
                //
                // Output amplitude
                { "STANDARD_AMPLITUDE", ":VOLT " },
                { "STANDARD_AMPLITUDE_QUERY", ":VOLT?" },
                //
                // DC offset voltage
                { "OFFSET", ":VOLT:OFFS " },
                { "OFFSET_QUERY", ":VOLT:OFFS?" },
                //
                // Output function
                { "SINE", ":FUNC:SHAP SIN" },
                { "TRIANGLE", ":FUNC:SHAP TRI" },
                { "SQUARE", ":FUNC:SHAP SQU" },
                { "RAMP", ":FUNC:SHAP RAMP" },
                { "SINC", ":FUNC:SHAP SINC" },
                { "GAUSSIAN", ":FUNC:SHAP GAUS" },
                { "EXPONENTIAL", ":FUNC:SHAP EXP" },
                { "NOISE", ":FUNC:SHAP NOIS" },
                { "DC", ":FUNC:SHAP DC" },
                { "FUNC_SHAP_QUERY", ":FUNC:SHAP?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // MODULATIONS
                //
                { "MODULATION_OFF", ":MOD:TYPE OFF" },
                { "MODULATION_TYPE_QUERY", ":MOD:TYPE?" },
                { "AM", ":MOD:TYPE AM" },
                { "FM", ":MOD:TYPE FM" },
                { "SWEEP", ":MOD:TYPE SWE" },
                { "CHIRP", ":MOD:TYPE CHIR" },
                { "ASK", ":MOD:TYPE ASK" },
                { "FSK", ":MOD:TYPE FSK" },
                { "AHOP", ":MOD:TYPE AHOP" },
                { "FHOP", ":MOD:TYPE FHOP" },
                { "PSK", ":MOD:TYPE PSK" },
                { "QAM", ":MOD:TYPE QAM" },
                //
                // Modulation shape/function
                { "AM_SHAPE_QUERY", ":AM:FUNC:SHAP?" },
                { "AM_SHAPE_SINE", ":AM:FUNC:SHAP SIN" },
                { "AM_SHAPE_TRIANGLE", ":AM:FUNC:SHAP TRI" },
                { "AM_SHAPE_SQUARE", ":AM:FUNC:SHAP SQU" },
                { "AM_SHAPE_RAMP", ":AM:FUNC:SHAP RAMP" },
                { "FM_SHAPE_QUERY", ":FM:FUNC:SHAP?" },
                { "FM_SHAPE_SINE", ":FM:FUNC:SHAP SIN" },
                { "FM_SHAPE_TRIANGLE", ":FM:FUNC:SHAP TRI" },
                { "FM_SHAPE_SQUARE", ":FM:FUNC:SHAP SQU" },
                { "FM_SHAPE_RAMP", ":FM:FUNC:SHAP RAMP" },
                //
                // ------------------------------------------------
                // AM
                //
                // AM depth (percentage)
                { "AM_DEPTH", ":AM:DEPT " },
                { "AM_DEPTH_QUERY", ":AM:DEPT?" },
                //
                // AM frequency
                { "AM_FREQUENCY", ":AM:INT:FREQ " },
                { "AM_FREQUENCY_QUERY", ":AM:INT:FREQ?" },
                //
                // Carrier frequency (only AM enabled)
                { "CARRIER_FREQUENCY", ":MOD:CARR:FREQ " },
                { "CARRIER_FREQUENCY_QUERY", ":MOD:CARR:FREQ?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // FM
                //
                // FM frequency
                { "FM_FREQUENCY", ":FM:FREQ " },
                { "FM_FREQUENCY_QUERY", ":FM:FREQ?" },
                //
                // FM deviation
                { "FM_DEVIATION", ":FM:DEV " },
                { "FM_DEVIATION_QUERY", ":FM:DEV?" },
                //
                // FM Marker out frequency
                { "FM_MARKER", ":FM:MARK:FREQ " },
                { "FM_MARKER_QUERY", ":FM:MARK:FREQ?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // FSK Modulation
                //
                // Carrier function
                { "CW_QUERY", ":MOD:CARR:FUNC?" },
                { "CW_SINE", ":MOD:CARR:FUNC SIN" },
                { "CW_TRIANGLE", ":MOD:CARR:FUNC TRI" },
                { "CW_SQUARE", ":MOD:CARR:FUNC SQU" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // SWEEP Modulation
                //
                // Sweep frequency type
                { "SWEEP_TYPE_QUERY", ":SWE:SPAC?" },
                { "SWEEP_TYPE_LINEAR", ":SWE:SPAC LIN" },
                { "SWEEP_TYPE_LOGARITHMIC", ":SWE:SPAC LOG" },
                //
                // Chirp frequency type
                { "CHIRP_FREQ_SPAC_QUERY", ":CHIR:FREQ:SPAC?" },
                { "CHIRP_TYPE_LINEAR", ":CHIR:FREQ:SPAC LIN" },
                { "CHIRP_TYPE_LOGARITHMIC", ":CHIR:FREQ:SPAC LOG" },
                //
                // Sweep direction
                // Sweep up/down or up and down
                { "SWEEP_DIRECTION_QUERY", ":SWE:DIR?" },
                { "SWEEP_DIRECTION_UP", ":SWE:DIR UP" },
                { "SWEEP_DIRECTION_DOWN", ":SWE:DIR DOWN" },
                //
                // Chirp direction
                // Sweep up/down or up and down
                { "CHIR_FREQ_DIR_QUERY", ":CHIR:FREQ:DIR?" },
                { "CHIRP_DIRECTION_UP", ":CHIR:FREQ:DIR UP" },
                { "CHIRP_DIRECTION_DOWN", ":CHIR:FREQ:DIR DOWN" },
                //
                // Start frequency
                { "SWEEP_START_FREQUENCY", ":SWE:FREQ:STAR " },
                { "SWEEP_START_FREQUENCY_QUERY", ":SWE:FREQ:STAR?" },
                //
                // Stop frequency
                { "SWEEP_STOP_FREQUENCY", ":SWE:FREQ:STOP " },
                { "SWEEP_STOP_FREQUENCY_QUERY", ":SWE:FREQ:STOP?" },
                //
                // Chirp start frequency
                { "CHIRP_START_FREQUENCY", ":CHIR:FREQ:STAR " },
                { "CHIRP_START_FREQUENCY_QUERY", ":CHIR:FREQ:STAR?" },
                //
                // Chirp stop frequency
                { "CHIRP_STOP_FREQUENCY", ":CHIR:FREQ:STOP " },
                { "CHIRP_STOP_FREQUENCY_QUERY", ":CHIR:FREQ:STOP?" },
                //
                // Sweep dwell time
                { "SWEEP_TIME", ":SWE:TIME " },
                { "SWEEP_TIME_QUERY", ":SWE:TIME?" },
                //
                // Sweep marker
                { "SWEEP_MARKER", ":SWE:MARK:FREQ " },
                { "SWEEP_MARKER_QUERY", ":SWE:MARK:FREQ?" },
                //
                // Chirp amplitude linear direction (only with amplitude mode)
                { "CHIRP_AMPL_SPAC_QUERY", ":CHIR:AMPL:SPAC?" },
                { "CHIRP_AMPLITUDE_SHAPE_LINEAR", ":CHIR:AMPL:SPAC LIN" },
                { "CHIRP_AMPLITUDE_SHAPE_LOGARITHMIC", ":CHIR:AMPL:SPAC LOG" },
                //
                // Amplitude sweep direction
                // Amplitude goes up to limit, then goes back down or one way to limit, then back to start.
                { "CHIRP_AMPLITUDE_DIRECTION_QUERY", ":CHIR:AMPL:DIR?" },
                { "CHIRP_AMPLITUDE_DIRECTION_UP", ":CHIR:AMPL:DIR UP" },
                { "CHIRP_AMPLITUDE_DIRECTION_DOWN", ":CHIR:AMPL:DIR DOWN" },
                //
                // Chirp pulse width
                { "CHIRP_PULSE_WIDTH", ":CHIR:WIDT " },
                { "CHIRP_PULSE_WIDTH_QUERY", ":CHIR:WIDT?" },
                //
                // Chirp pulse repetition
                { "CHIRP_PULSE_REPETITION", ":CHIR:REP " },
                { "CHIRP_PULSE_REPETITION_QUERY", ":CHIR:REP?" },
                //
                // Chirp AM depth
                { "CHIRP_AM_DEPTH", ":CHIR:AMPL:DEPT " },
                { "CHIRP_AM_DEPTH_QUERY", ":CHIR:AMPL:DEPT?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // ASK Modulation
                //
                // Starting amplitude
                { "ASK_START_AMPLITUDE", ":ASK:AMPL:STAR " },
                { "ASK_START_AMPLITUDE_QUERY", ":ASK:AMPL:STAR?" },
                //
                // Shifted amplitude
                { "ASK_SHIFTED_AMPLITUDE", ":ASK:AMPL:SHIF " },
                { "ASK_SHIFTED_AMPLITUDE_QUERY", ":ASK:AMPL:SHIF?" },
                //
                // Baud
                { "ASK_BAUD", ":ASK:BAUD " },
                { "ASK_BAUD_QUERY", ":ASK:BAUD?" },
                //
                // Output marker transition command
                { "ASK_MARKER", ":ASK:MARK " },
                { "ASK_MARKER_QUERY", ":ASK:MARK?" },
                //
                // Serial data pattern generator
                { "ASK_DATA", ":ASK:DATA #" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // FSK Modulation
                //
                // Shifted frequency
                { "FSK_SHIFTED_FREQUENCY", ":FSK:FREQ:SHIF " },
                { "FSK_SHIFTED_FREQUENCY_QUERY", ":FSK:FREQ:SHIF?" },
                //
                // Baud
                { "FSK_BAUD", ":FSK:BAUD " },
                { "FSK_BAUD_QUERY", ":FSK:BAUD?" },
                //
                // Output marker transition command
                { "FSK_MARKER", ":FSK:MARK " },
                { "FSK_MARKER_QUERY", ":FSK:MARK?" },
                //
                // Serial data pattern generator
                { "FSK_DATA", ":FSK:DATA #" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // AHOP Modulation
                //
                // Output marker transition command
                { "AHOP_MARKER", ":AHOP:MARK " },
                { "AHOP_MARKER_QUERY", ":AHOP:MARK?" },
                //
                // Dwell mode
                // Fixed or variable dwell time
                { "AHOP_DWELL_MODE_FIXED", ":AHOP:DWEL:MODE FIX" },
                { "AHOP_DWELL_MODE_VARIABLE", ":AHOP:DWEL:MODE VAR" },
                { "AHOP_DWELL_MODE_QUERY", ":AHOP:DWEL:MODE?" },
                //
                // Dwell time (Hop rate)
                { "AHOP_DWELL_TIME", ":AHOP:DWEL " },
                { "AHOP_DWELL_TIME_QUERY", ":AHOP:DWEL?" },
                //
                // Variable mode hop rate pattern
                { "AHOP_VAR_DATA", ":AHOP:VAR:DATA#" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // FHOP Modulation
                //
                // Output marker transition command
                { "FHOP_MARKER", ":FHOP:MARK " },
                { "FHOP_MARKER_QUERY", ":FHOP:MARK?" },
                //
                // Dwell mode
                // Fixed or variable dwell time
                { "FHOP_DWELL_MODE_FIXED", ":FHOP:DWEL:MODE FIX" },
                { "FHOP_DWELL_MODE_VARIABLE", ":FHOP:DWEL:MODE VAR" },
                { "FHOP_DWELL_MODE_QUERY", ":FHOP:DWEL:MODE?" },
                //
                // Dwell time (Hop rate)
                { "FHOP_DWELL_TIME", ":FHOP:DWEL " },
                { "FHOP_DWELL_TIME_QUERY", ":FHOP:DWEL?" },
                //
                // Variable mode hop rate pattern
                { "FHOP_VAR_DATA", ":FHOP:VAR:DATA#" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // PSK Modulation
                //
                // Phase shift type
                { "PSK_TYPE_PSK", ":PSK:TYPE PSK" },
                { "PSK_TYPE_BPSK", ":PSK:TYPE BPSK" },
                { "PSK_TYPE_QPSK", ":PSK:TYPE QPSK" },
                { "PSK_TYPE_OQPSK", ":PSK:TYPE OQPSK" },
                { "PSK_TYPE_PI_4DQPSK", ":PSK:TYPE DQPSK" },
                { "PSK_TYPE_8PSK", ":PSK:TYPE 8PSK" },
                { "PSK_TYPE_16PSK", ":PSK:TYPE 16PSK" },
                { "PSK_TYPE_USER", ":PSK:TYPE USER" },
                { "PSK_TYPE_QUERY", ":PSK:TYPE?" },
                //
                // Baud rate
                { "PSK_BAUD", ":PSK:BAUD " },
                { "PSK_BAUD_QUERY", ":PSK:BAUD?" },
                //
                // Starting phase
                { "PSK_START_PHASE", ":PSK:PHAS:STAR " },
                { "PSK_START_PHASE_QUERY", ":PSK:PHAS:STAR?" },
                //
                // Shifted phase
                { "PSK_SHIFTED_PHASE", ":PSK:PHAS:SHIF " },
                { "PSK_SHIFTED_PHASE_QUERY", ":PSK:PHAS:SHIF?" },
                //
                // Control carrier
                { "PSK_CONTROL_ON", ":PSK:CARR:STAT ON" },
                { "PSK_CONTROL_OFF", ":PSK:CARR:STAT OFF" },
                { "PSK_CONTROL_QUERY", ":PSK:CARR:STAT?" },
                //
                // Serial data pattern generator
                { "PSK_DATA", ":PSK:DATA#" },
                //
                // Load/save user data on file
                { "PSK_USER_DATA", ":PSK:USER:DATA#" },
                //
                // Output marker transition command
                { "PSK_MARKER", ":PSK:MARK " },
                { "PSK_MARKER_QUERY", ":PSK:MARK?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // QAM Modulation
                //
                // Modulation type
                { "QAM_TYPE_16QAM", ":QAM:TYPE 16QAM" },
                { "QAM_TYPE_64QAM", ":QAM:TYPE 64QAM" },
                { "QAM_TYPE_256QAM", ":QAM:TYPE 256QAM" },
                { "QAM_TYPE_USER", ":QAM:TYPE USER" },
                { "QAM_TYPE_QUERY", ":QAM:TYPE?" },
                //
                // Baud rate
                { "QAM_BAUD", ":QAM:BAUD " },
                { "QAM_BAUD_QUERY", ":QAM:BAUD?" },
                //
                // Control carrier
                { "QAM_CONTROL_ON", ":QAM:CARR:STAT ON" },
                { "QAM_CONTROL_OFF", ":QAM:CARR:STAT OFF" },
                { "QAM_CONTROL_QUERY", ":QAM:CARR:STAT?" },
                //
                // Output marker transition command
                { "QAM_MARKER", ":QAM:MARK " },
                { "QAM_MARKER_QUERY", ":QAM:MARK?" },
                //
                // Serial data pattern generator
                { "QAM_DATA", ":QAM:DATA#" },
                //
                // Load/save user data on file
                { "QAM_USER_DATA", ":QAM:USER:DATA#" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // PULSE MODE
                //
                // Setting period and pulse width
                //
                // Period
                { "PULSE_PERIOD", ":PULS:PER " },
                { "PULSE_PERIOD_QUERY", ":PULS:PER?" },
                //
                // Width
                { "PULSE_WIDTH", ":PULS:WIDT " },
                { "PULSE_WIDTH_QUERY", ":PULS:WIDT?" },
                //
                // Levels
                { "PULSE_HIGH_LEVEL", ":PULS:LEV:HIGH " },
                { "PULSE_HIGH_LEVEL_QUERY", ":PULS:LEV:HIGH?" },
                //
                { "PULSE_LOW_LEVEL", ":PULS:LEV:LOW " },
                { "PULSE_LOW_LEVEL_QUERY", ":PULS:LEV:LOW?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // PULSE PATTERN MODE
                //
                // Parameters
                //
                // Baud
                { "PULSE_BAUD", ":PATT:BAUD " },
                { "PULSE_BAUD_QUERY", ":PATT:BAUD?" },
                //
                // Length
                { "PULSE_LENGTH", ":PATT:LENG " },
                { "PULSE_LENGTH_QUERY", ":PATT:LENG?" },
                //
                // Preamble
                { "PULSE_PREAMBLE", ":PATT:PRE " },
                { "PULSE_PREAMBLE_QUERY", ":PATT:PRE?" },
                //
                // Unit system
                { "PULSE_DESIGN_UNIT_TIME", ":PULS:CONF TIME " },
                { "PULSE_DESIGN_UNIT_PERCENT", ":PULS:CONF PERC" },
                { "PULSE_CONF_QUERY", ":PULS:CONF?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // PULSE MODE
                //
                // Mode
                { "PULSE_MODE_SINGLE", ":PULS:MODE SING" },
                { "PULSE_MODE_DELAYED", ":PULS:MODE DEL" },
                { "PULSE_MODE_DOUBLE", ":PULS:MODE DOUB" },
                { "PULSE_MODE_QUERY", ":PULS:MODE?" },
                //
                // Polarity
                { "PULSE_POLARITY_NORMAL", ":PULS:POL NORM" },
                { "PULSE_POLARITY_COMPLEMENT", ":PULS:POL COMP" },
                { "PULSE_POLARITY_INVERTED", ":PULS:POL INV" },
                { "PULSE_POLARITY_QUERY", ":PULS:POL?" },
                //
                // Transition
                { "PULSE_TRANSITION_FAST", ":PULS:TRAN:STAT FAST" },
                { "PULSE_TRANSITION_LINEAR", ":PULS:TRAN:STAT LIN" },
                { "PULSE_TRANSITION_SYMMETRICAL", ":PULS:TRAN:STAT SYMM" },
                { "PULSE_TRANSITION_QUERY", ":PULS:TRAN:STAT?" },
                //
                // Level control
                { "PULSE_LEVEL_CONTROL_HIGH_LOW", ":PULS:LEV HLOW" },
                { "PULSE_LEVEL_CONTROL_AMPLITUDE_OFFSET", ":PULS:LEV AOFF" },
                { "PULSE_LEVEL_CONTROL_POSITIVE", ":PULS:LEV POS" },
                { "PULSE_LEVEL_CONTROL_NEGATIVE", ":PULS:LEV NEG" },
                { "PULSE_LEVEL_CONTROL_QUERY", ":PULS:LEV?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // Pulse Mode parameters for pulse composer
                //
                { "PULSE_COMPOSER_TRANSITION_TYPE_LINEAR", ":PATT:COMP:TRAN:TYPE LIN" },
                { "PULSE_COMPOSER_TRANSITION_TYPE_FAST", ":PATT:COMP:TRAN:TYPE FAST" },
                { "PULSE_COMPOSER_TRANSITION_TYPE_QUERY", ":PATT:COMP:TRAN:TYPE?" },
                //
                // Linear segment start
                { "PULSE_COMPOSER_LINEAR_START", ":PATT:COMP:LIN:STAR " },
                { "PULSE_COMPOSER_LINEAR_START_QUERY", ":PATT:COMP:LIN:STAR?" },
                //
                // Enter edges data for linear composer
                { "PULSE_COMPOSER_LINEAR_DATA", ":PATT:COMP:LIN:DATA#" },
                //
                // Enter rising and falling edges in symmetrical mode fo fast composer
                { "PULSE_COMPOSER_FAST_DATA", ":PATT:COMP:FAST:DATA#" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // TRIGGER MODE PARAMETERS
                //

                // Continuous, Triggered, Gated Mode

                // ARM:LEV:
                // Gated mode: Sets the level for internal zero-crossing comparator in the ARM path when Self Enable is selected.
                { "CONTINUOUS_LEVEL", ":ARM:LEV " },
                { "CONTINUOUS_LEVEL_QUERY", ":ARM:LEV?" },

                // TRIG:LEV
                // Trigger mode: Sets the level for the internal zero-crossing comparator in the TRIG path when INT is selected.
                { "TRIGGER_LEVEL", ":TRIG:LEV " },
                { "TRIGGER_LEVEL_QUERY", ":TRIG:LEV?" },

                // TRIG:TIM:TIME
                { "TRIGGER_TIMER", ":TRIG:TIM:TIME " },
                { "TRIGGER_TIMER_QUERY", ":TRIG:TIM:TIME?" },

                //
                // TRIG:DEL
                // External gating mode: Sets the delay between the external gate signal ("On" to "Off" transition) and
                // the generator output.
                { "TRIGGER_DELAY", ":TRIG:DEL " },
                { "TRIGGER_DELAY_QUERY", ":TRIG:DEL?" },

                // TRIG:TIM:DEL
                // Triggered mode: Sets the delay for internal timer trigger ("INT") between an active trigger event and
                // the generator output.
                { "TRIGGER_INT_DELAY", ":TRIG:TIM:DEL " },
                { "TRIGGER_INT_DELAY_QUERY", ":TRIG:TIM:DEL?" },

                // TRIG:COUN
                // Triggered burst: Determines the burst period length in waveform cycles (up to the waveform length).
                { "TRIGGER_COUNT", ":TRIG:COUN " },
                { "TRIGGER_COUNT_QUERY", ":TRIG:COUN?" },

                // TRIG:FILT:HPAS:WIDT
                // Triggered modes: Sets the adjustable trigger high pass filter width.
                // Default is 100 nsec.
                { "TRIGGER_HIGH_PASS", ":TRIG:FILT:HPAS:WIDT " },
                { "TRIGGER_HIGH_PASS_QUERY", ":TRIG:FILT:HPAS:WIDT?" },

                // TRIG:FILT:LPAS:WIDT
                // Triggered modes: Sets the adjustable trigger low pass filter width.
                // Default is 100 nsec
                { "TRIGGER_LOW_PASS", ":TRIG:FILT:LPAS:WIDT " },
                { "TRIGGER_LOW_PASS_QUERY", ":TRIG:FILT:LPAS:WIDT?" },

                // Hold the specified period after each trigger, before enabling the next trigger, to avoid Multiple triggers
                // caused by noise or bouncing
                { "TRIGGER_HOLDOFF", ":TRIG:HOLD " },
                { "TRIGGER_HOLDOFF_QUERY", ":TRIG:HOLD?" },

                // ------------------------------------------------

                // ------------------------------------------------
                // OUTPUT STATES
                //
                { "OUTP_ON", ":OUTP ON" },
                { "OUTP_OFF", ":OUTP OFF" },
                { "OUTP_QUERY", ":OUTP?" },
                //
                // Sinusoidal output phase
                { "SINE_PHASE", ":SIN:PHAS " },
                { "SINE_PHASE_QUERY", ":SIN:PHAS?" },
                //
                // Triangle output phase
                { "TRIANGLE_PHASE", ":TRI:PHAS " },
                { "TRIANGLE_PHASE_QUERY", ":TRI:PHAS?" },
                //
                // Square output duty cycle
                { "SQUARE_DUTY_CYCLE", ":SQU:DCYC " },
                { "SQUARE_DUTY_CYCLE_QUERY", ":SQU:DCYC?" },
                //
                // Ramp output rise
                { "RAMP_RISE", ":RAMP:TRAN:LEAD " },
                { "RAMP_RISE_QUERY", ":RAMP:TRAN:LEAD?" },
                //
                // Ramp output fall.
                { "RAMP_FALL", ":RAMP:TRAN:TRA " },
                { "RAMP_FALL_QUERY", ":RAMP:TRAN:TRA?" },
                //
                // Ramp output Delay
                { "RAMP_DELAY", ":RAMP:DEL " },
                { "RAMP_DELAY_QUERY", ":RAMP:DEL?" },
                //
                // Sinc Function - Number of cycles
                { "SINC_CYCLES", ":SINC:NCYC " },
                { "SINC_CYCLES_QUERY", ":SINC:NCYC?" },
                //
                // Gaussian Pulse - Exponent value
                { "GAUSSIAN_EXPONENT", ":GAUS:EXP " },
                { "GAUSSIAN_EXPONENT_QUERY", ":GAUS:EXP?" },
                //
                // Exponential Pulse - Exponent value
                { "EXPONENTIAL_EXPONENT", ":EXP:EXP " },
                { "EXPONENTIAL_EXPONENT_QUERY", ":EXP:EXP?" },
                //
                // DC level
                { "DC_LEVEL", ":DC " },
                { "DC_LEVEL_QUERY", ":DC?" },

                // ------------------------------------------------
                // FUNCTION MODES
                //
                // Generator mode: ":FUNC:MODE USER" is same as arbitrary mode.
                { "STANDARD_MODE", ":FUNC:MODE FIX" },
                { "MODULATIONS_MODE", ":FUNC:MODE MOD" },
                { "PULSE_MODE", ":FUNC:MODE PULS" },
                { "ARBITRARY_MODE", ":FUNC:MODE USER" },
                { "SEQUENCE_MODE", ":FUNC:MODE SEQ" },
                { "ADVANCED_SEQUENCE_MODE", ":FUNC:MODE ASEQ" },
                { "PATTERN_MODE", ":FUNC:MODE PATT" },
                { "FUNCTION_MODE_QUERY", ":FUNC:MODE?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // PULSE MODES
                //
                // Pulse mode
                { "PULSE_PATTERN", ":PATT:MODE PRBS" },
                { "PULSE_COMPOSER", ":PATT:MODE COMP" },
                { "PATTERN_MODE_QUERY", ":PATT:MODE?" },
                //
                // Pattern type
                { "PATTERN_PRBS7", ":PATT:TYPE PRBS7" },
                { "PATTERN_PRBS9", ":PATT:TYPE PRBS9" },
                { "PATTERN_PRBS11", ":PATT:TYPE PRBS11" },
                { "PATTERN_PRBS15", ":PATT:TYPE PRBS15" },
                { "PATTERN_PRBS23", ":PATT:TYPE PRBS23" },
                { "PATTERN_PRBS31", ":PATT:TYPE PRBS31" },
                { "PATTERN_USER", ":PATT:TYPE USER" },
                { "PATTERN_TYPE_QUERY", ":PATT:TYPE?" },
                //
                // Level Modes in Pulse pattern mode
                { "LEVEL_2", ":PATT:LEV 2" },
                { "LEVEL_3", ":PATT:LEV 3" },
                { "LEVEL_4", ":PATT:LEV 4" },
                { "LEVEL_5", ":PATT:LEV 5" },
                { "PATTERN_LEVEL_QUERY", ":PATT:LEV?" },
                //
                // High Level of Pulse pattern
                { "PULSE_PATTERN_HIGH_LEVEL", ":PATT:LEV:HIGH " },
                { "PULSE_PATTERN_HIGH_LEVEL_QUERY", ":PATT:LEV:HIGH?" },
                //
                // Low Level of Pulse pattern
                { "PULSE_PATTERN_LOW_LEVEL", ":PATT:LEV:LOW " },
                { "PULSE_PATTERN_LOW_LEVEL_QUERY", ":PATT:LEV:LOW?" },
                //
                // Number of Loop times of Pulse pattern
                { "PULSE_PATTERN_LOOPS", ":PATT:LOOP " },
                { "PULSE_PATTERN_LOOPS_QUERY", ":PATT:LOOP?" },
                //
                // Leading edge level of pulse pattern
                // Value in Seconds
                { "PULSE_LEADING_EDGE_SECONDS", ":PULS:TRAN:LEAD " },
                { "PULSE_LEADING_EDGE_SECONDS_QUERY", ":PULS:TRAN:LEAD?" },
                // Value in Percent
                { "PULSE_LEADING_EDGE_PERCENTS", "PULS:TRAN:LEAD:PERC " },
                { "PULSE_LEADING_EDGE_PERCENTS_QUERY", "PULS:TRAN:LEAD:PERC?" },
                //
                // Trailing edge level of pulse pattern
                // Value in Seconds
                { "PULSE_TRAILING_EDGE_SECONDS", ":PULS:TRAN:TRA " },
                { "PULSE_TRAILING_EDGE_SECONDS_QUERY", ":PULS:TRAN:TRA?" },
                // Value in Percent
                { "PULSE_TRAILING_EDGE_PERCENTS", ":PULS:TRAN:TRA:PERC " },
                { "PULSE_TRAILING_EDGE_PERCENTS_QUERY", ":PULS:TRAN:TRA:PERC?" },
                //
                // ------------------------------------------------

                // ------------------------------------------------
                // ADVANCED Modes
                //
                // Advanced Sclock
                { "ADVANCED_SCLK", ":FREQ:RAST " },
                { "ADVANCED_SCLK_QUERY", ":FREQ:RAST?" },

                // Instrument selection
                { "INSTRUMENT_SELECT", ":INST:SEL " },
                { "INSTRUMENT_SELECT_QUERY", ":INST:SEL?" },

                // Segment selection for play back
                { "SELECT_SEGMENT", ":TRAC:SEL " },

                // Define subsequence of a Sequence
                { "DEFINE_SEGMENT", ":TRAC:DEF " },
                { "DEFINE_SEGMENT_QUERY", ":TRAC:DEF?" },

                // Query of the name of the currently selected segment
                { "ACTIVE_SEGMENT", ":TRAC:SEL?" },

                // Writes the data to the selected segment of waveform memory.
                { "SEGMENT_DATA", ":TRAC:DATA#" },

                // Delete a segment
                { "DELETE_ONE_SEGMENT", ":TRAC:DEL " },

                // Delete all segments
                { "DELETE_ALL_SEGMENTS", ":TRAC:DEL:ALL" },

                // ENTER A NEW SEQUENCE TABLE
                { "SEQUENCE_DATA", ":SEQ:DATA#" },

                // Delete a rows (step) from an existing sequence table
                { "DELETE_SEQUENCE_ROW", ":SEQ:DEL:STEP " },

                // Delete an existing sequence table
                { "DELETE_SEQUENCE_TABLE", ":SEQ:DEL " },

                // Delete all sequence segments
                { "DELETE_ALL_SEQUENCE_TABLES", ":SEQ:DEL:ALL" },

                // SELECT SEQUENCE
                { "SELECT_SEQUENCE", ":SEQ:SEL " },
                { "SELECT_SEQUENCE_QUERY", ":SEQ:SEL?" },

                // ADVANCED SEQUENCE
                // For use with combo sequences in later 70001A models only
                { "ADV_SEQUENCE_DATA", ":ASEQ:DATA#" },

                // Delete a rows (step) from an existing advanced sequence segment
                { "DELETE_ADV_SEQUENCE_ROW", ":ASEQ:DEL:STEP " },

                // Delete an existing advanced sequence segment
                { "DELETE_ADV_SEQUENCE_TABLE", ":ASEQ:DEL " },

                // ------------------------------------------------

                // ------------------------------------------------
                // Reboot AWG
                { "RESET", "*RST" },

                // Clear errors
                { "CLEAR_ERRORS", "*CLS" },

                { "SYSTEM_ERROR", ":SYST:ERR?" },

                { "ARBITRARY_TIMING_IMMEDIATE", ":TRAC:SEL:TIM IMM" },
                { "ARBITRARY_TIMING_EVENTUALLY", ":TRAC:SEL:TIM EVEN" },
                { "ARBITRARY_TIMING_QUERY", ":TRAC:SEL:TIM?" },

                { "ARBITRARY_SOURCE_BUS", ":TRAC:SEL:SOUR BUS" },
                { "ARBITRARY_SOURCE_EXTERNAL", ":TRAC:SEL:SOUR EXT" },
                { "ARBITRARY_SOURCE_QUERY", ":TRAC:SEL:SOUR?" },

                { "SEQUENCE_ADVANCE_MODE_AUTO", ":SEQ:ADV AUTO" },
                { "SEQUENCE_ADVANCE_MODE_ONCE", ":SEQ:ADV ONCE" },
                { "SEQUENCE_ADVANCE_MODE_STEP", ":SEQ:ADV STEP" },
                { "SEQUENCE_ADVANCE_MODE_QUERY", ":SEQ:ADV?" },

                { "SEQUENCE_DEFINE", ":SEQ:DEF " },
                { "SEQUENCE_DEFINE_QUERY", ":SEQ:DEF?" },

                { "ADV_SEQUENCE_ADVANCE_MODE_AUTO", ":ASEQ:ADV AUTO" },
                { "ADV_SEQUENCE_ADVANCE_MODE_ONCE", ":ASEQ:ADV ONCE" },
                { "ADV_SEQUENCE_ADVANCE_MODE_STEP", ":ASEQ:ADV STEP" },
                { "ADV_SEQUENCE_ADVANCE_MODE_QUERY", ":ASEQ:ADV?" },

                { "SEQUENCE_ONCE_COUNT", ":SEQ:ONC:COUNT " },
                { "SEQUENCE_ONCE_COUNT_QUERY", ":SEQ:ONC:COUNT?" },

                { "ADV_SEQUENCE_ONCE_COUNT", ":ASEQ:ONC:COUNT " },
                { "ADV_SEQUENCE_ONCE_COUNT_QUERY", ":ASEQ:ONC:COUNT?" },

                { "SEQUENCE_SYNC_LOCK", ":SEQ:SYNC:LOCK " },
                { "SEQUENCE_SYNC_LOCK_QUERY", ":SEQ:SYNC:LOCK?" },

                { "ADV_SEQUENCE_SYNC_LOCK", ":ASEQ:SYNC:LOCK " },
                { "ADV_SEQUENCE_SYNC_LOCK_QUERY", ":ASEQ:SYNC:LOCK?" },

                { "SEQUENCE_TIMING_IMMEDIATE", ":SEQ:SEL:TIM IMM" },
                { "SEQUENCE_TIMING_COHERENT", ":SEQ:SEL:TIM COH" },
                { "SEQUENCE_TIMING_QUERY", ":SEQ:SEL:TIM?" },

                { "SEQUENCE_SOURCE_BUS", ":SEQ:SEL:SOUR BUS" },
                { "SEQUENCE_SOURCE_EXTERNAL", ":SEQ:SEL:SOUR EXT" },
                { "SEQUENCE_SOURCE_QUERY", ":SEQ:SEL:SOUR?" },

                { "SEQUENCE_JUMP_SOURCE_BUS", ":SEQ:JUMP BUS" },
                { "SEQUENCE_JUMP_SOURCE_EVENT", ":SEQ:JUMP EVEN" },
                { "SEQUENCE_JUMP_SOURCE_QUERY", ":SEQ:JUMP?" },

                { "SYNC_CHECK", "DEV:REM?" },

                // ------------------------------------------------

                // ------------------------------------------------
                // Front panel settings
                { "OUTPUT_DC", ":OUTP:COUP DC" },
                { "OUTPUT_HV", ":OUTP:COUP HV" },
                { "OUTPUT_AC", ":OUTP:COUP AC" },
                { "OUTPUT_QUERY", ":OUTP:COUP?" },

                { "CONTINUOUS_MODE_ON", ":INIT:CONT ON" },
                { "CONTINUOUS_MODE_OFF", ":INIT:CONT OFF" },
                { "CONTINUOUS_MODE_QUERY", ":INIT:CONT?" },

                // Generator modes are a combination of 2 commands.
                // The first command are turning off the CONTINUOUS: :INIT:CONT OFF
                // The second command are turning off/on the GATING: :INIT:GATE SET(true|false)
                // Appropriate states:
                // :INIT:CONT OFF  - TRIGGER
                // :INIT:GATE OFF  - CONTINUOUS
                // :INIT:GATE ON   - TRIGGERED
                { "TRIGGER_MODE", ":INIT:CONT OFF;:INIT:GATE OFF" },
                { "GATED_MODE", ":INIT:CONT OFF;:INIT:GATE ON" },

                // Continuance mode sources
                { "CONTINUOUS_ENABLE_SELF", ":INIT:CONT:ENAB SELF" },
                { "CONTINUOUS_ENABLE_ARMED", ":INIT:CONT:ENAB ARM" },
                { "CONTINUOUS_ENABLE_QUERY", ":INIT:CONT:ENAB?" },

                { "CONTINUOUS_BUS", ":INIT:CONT:ENAB:SOUR BUS" },
                { "CONTINUOUS_EVENT", ":INIT:CONT:ENAB:SOUR EVEN" },
                { "CONTINUOUS_TRIG", ":INIT:CONT:ENAB:SOUR TRIG" },
                { "CONTINUOUS_SOURCE_QUERY", ":INIT:CONT:ENAB:SOUR?" },

                // Continuous mode clock out slope settings
                { "CONTINUOUS_EVENT_SLOPE_POSITIVE", ":ARM:SLOP POS" },
                { "CONTINUOUS_EVENT_SLOPE_EITHER", ":ARM:SLOP EITH" },
                { "CONTINUOUS_EVENT_SLOPE_QUERY", ":ARM:SLOP?" },

                // Triggered mode sources
                { "TRIGGER_SOURCE_EXTERNAL", ":TRIG:SOUR EXT" },
                { "TRIGGER_SOURCE_BUS", ":TRIG:SOUR BUS" },
                { "TRIGGER_SOURCE_INT", ":TRIG:SOUR TIM" },
                { "TRIGGER_SOURCE_EVENT", ":TRIG:SOUR EVEN" },
                { "TRIGGER_SOURCE_QUERY", ":TRIG:SOUR?" },

                // In trigger mode: select continuous or triggered sub-modes
                { "TRIGGER_MODE_NORMAL", ":TRIG:MODE NORM" },
                { "TRIGGER_MODE_OVERRIDE", ":TRIG:MODE OVER" },
                { "TRIGGER_MODE_TIME", ":TRIG:TIM:MODE TIME" },
                { "TRIGGER_MODE_DELAY", ":TRIG:TIM:MODE DEL" },
                { "TRIGGER_MODE_QUERY", ":TRIG:MODE?" },

                // Triggered mode: Trigger on positive slope, negative slope or either slope
                { "TRIGGER_SLOPE_POSITIVE", ":TRIG:SLOP POS" },
                { "TRIGGER_SLOPE_NEGATIVE", ":TRIG:SLOP NEG" },
                { "TRIGGER_SLOPE_EITHER", ":TRIG:SLOP EITH" },
                { "TRIGGER_SLOPE_QUERY", ":TRIG:SLOP?" },

                // Input impedance in the TRIG and ARM path paths as well as input signal to be bandwidth-limited
                // from 100 nsec to 1 msec (with filter on).
                { "TRIGGER_INPUT_50_OHM", ":TRIG:INP:IMP 50" },
                { "TRIGGER_INPUT_10K_OHM", ":TRIG:INP:IMP 10K" },
                { "TRIGGER_INPUT_QUERY", ":TRIG:INP:IMP?" },

                { "TRIGGER_HIGH_PASS_ON", ":TRIG:FILT:HPAS ON" },
                { "TRIGGER_HIGH_PASS_OFF", ":TRIG:FILT:HPAS OFF" },
                { "TRIGGER_HIGH_PASS_STATE_QUERY", ":TRIG:FILT:HPAS?" },

                { "TRIGGER_LOW_PASS_ON", ":TRIG:FILT:LPAS ON" },
                { "TRIGGER_LOW_PASS_OFF", ":TRIG:FILT:LPAS OFF" },
                { "TRIGGER_LOW_PASS_STATE_QUERY", ":TRIG:FILT:LPAS?" },
                //
                // Hold the specified period after each trigger, before enabling the next trigger, to avoid Multiple triggers
                // caused by noise or bouncing
                //
                { "TRIGGER_HOLDOFF_ON", ":TRIG:HOLD:STAT ON" },
                { "TRIGGER_HOLDOFF_OFF", ":TRIG:HOLD:STAT OFF" },
                { "TRIGGER_HOLDOFF_STATE_QUERY", ":TRIG:HOLD:STAT?" },
                //
                // Multi-channel setting: separate or common sample clock feed
                { "SCLK_FEED_SEPARATE", ":INST:COUP:STAT OFF" },
                { "SCLK_FEED_COMMON", ":INST:COUP:STAT ON" },
                { "SCLK_FEED_QUERY", ":INST:COUP:STAT?" },
                //
                // Multi-channel setting: channel offset and skew
                { "CHANNEL_OFFSET", ":INST:COUP:OFFS " },
                { "CHANNEL_OFFSET_QUERY", ":INST:COUP:OFFS?" },
                { "CHANNEL_SKEW", ":INST:COUP:SKEW " },
                { "CHANNEL_SKEW_QUERY", ":INST:COUP:SKEW?" },
                //
                // Multi-channel setting: sync output connectors
                { "SYNC_ON", ":OUTP:SYNC ON" },
                { "SYNC_OFF", ":OUTP:SYNC OFF" },
                { "SYNC_STATE_QUERY", ":OUTP:SYNC?" },
                //
                { "SYNC_SOURCE_CH1", ":OUTP:SYNC:SOUR CH1" },
                { "SYNC_SOURCE_CH2", ":OUTP:SYNC:SOUR CH2" },
                { "SYNC_SOURCE_QUERY", ":OUTP:SYNC:SOUR?" },
                //
                { "SYNC_TYPE_PULSE", ":OUTP:SYNC:FUNC PULS" },
                { "SYNC_TYPE_WCOM", ":OUTP:SYNC:FUNC WCOM" },
                { "SYNC_TYPE_QUERY", ":OUTP:SYNC:FUNC?" },
                //
                { "SYNC_POSITION", ":OUTP:SYNC:POS " },
                { "SYNC_POSITION_QUERY", ":OUTP:SYNC:POS?" },
                //
                { "SYNC_WIDTH", ":OUTP:SYNC:WIDT " },
                { "SYNC_WIDTH_QUERY", ":OUTP:SYNC:WIDT?" },
                //
                { "CONTROL_MARKER1_DELAY", ":MARK1:DEL " },
                { "CONTROL_MARKER1_DELAY_QUERY", ":MARK1:DEL?" },

                { "CONTROL_MARKER2_DELAY", ":MARK2:DEL " },
                { "CONTROL_MARKER2_DELAY_QUERY", ":MARK2:DEL?" },

                { "CONTROL_MARKER_STATE", ":MARK " },
                { "CONTROL_MARKER_STATE_QUERY", ":MARK?" },

                { "CONTROL_MARKER1_POSITION", ":MARK1:POS " },
                { "CONTROL_MARKER1_POSITION_QUERY", ":MARK1:POS?" },

                { "CONTROL_MARKER2_POSITION", ":MARK2:POS " },
                { "CONTROL_MARKER2_POSITION_QUERY", ":MARK2:POS?" },

                { "CONTROL_MARKER1_WIDTH", ":MARK1:WIDT " },
                { "CONTROL_MARKER1_WIDTH_QUERY", ":MARK1:WIDT?" },

                { "CONTROL_MARKER2_WIDTH", ":MARK2:WIDT " },
                { "CONTROL_MARKER2_WIDTH_QUERY", ":MARK2:WIDT?" },

                { "CONTROL_MARKER1_VOLTAGE_HIGH", ":MARK1:VOLT:HIGH " },
                { "CONTROL_MARKER1_VOLTAGE_HIGH_QUERY", ":MARK1:VOLT:HIGH?" },

                { "CONTROL_MARKER2_VOLTAGE_HIGH", ":MARK2:VOLT:HIGH " },
                { "CONTROL_MARKER2_VOLTAGE_HIGH_QUERY", ":MARK2:VOLT:HIGH?" },

                { "CONTROL_MARKER1_VOLTAGE_LOW", ":MARK1:VOLT:LOW " },
                { "CONTROL_MARKER1_VOLTAGE_LOW_QUERY", ":MARK1:VOLT:LOW?" },

                { "CONTROL_MARKER2_VOLTAGE_LOW", ":MARK2:VOLT:LOW " },
                { "CONTROL_MARKER2_VOLTAGE_LOW_QUERY", ":MARK2:VOLT:LOW?" },

                { "CLOCK_INT", ":FREQ:RAST:SOUR INT" },
                { "CLOCK_EXT", ":FREQ:RAST:SOUR EXT" },
                { "CLOCK_QUERY", ":FREQ:RAST:SOUR?" },

                { "REF_CLOCK_INT", ":ROSC:SOUR INT" },
                { "REF_CLOCK_EXT", ":ROSC:SOUR EXT" },
                { "REF_CLOCK_QUERY", ":ROSC:SOUR?" },

                { "REF_CLOCK_EXT_FREQ_10M", ":ROSC:EXT:FREQ 10M" },
                { "REF_CLOCK_EXT_FREQ_20M", ":ROSC:EXT:FREQ 20M" },
                { "REF_CLOCK_EXT_FREQ_50M", ":ROSC:EXT:FREQ 50M" },
                { "REF_CLOCK_EXT_FREQ_100M", ":ROSC:EXT:FREQ 100M" },
                { "REF_CLOCK_EXT_FREQ_QUERY", ":ROSC:EXT:FREQ?" },
                { "REF_CLOCK_EXT_FREQ", ":ROSC:EXT:FREQ " },

                // External clock divider
                { "EXT_CLK_DIVIDER", ":FREQ:RAST:DIV " },
                { "EXT_CLK_DIVIDER_QUERY", ":FREQ:RAST:DIV?" },

                { "XINS_MODE_MASTER", ":XINS:MODE MAST" },
                { "XINS_MODE_SLAVE", ":XINS:MODE SLAVE" },
                { "XINS_MODE_MSLAVE", ":XINS:MODE MSL" },
                { "XINS_MODE_QUERY", ":XINS:MODE?" },

                { "XINS_STATE_ON", ":XINS:STAT ON" },
                { "XINS_STATE_OFF", ":XINS:STAT OFF" },
                { "XINS_STATE_QUERY", ":XINS:STAT?" },

                { "XINS_OFFSET", ":XINS:OFFS " },
                { "XINS_OFFSET_QUERY", ":XINS:OFFS?" },

                { "XINS_SKEW", ":XINS:SKEW " },
                { "XINS_SKEW_QUERY", ":XINS:SKEW?" },

                { "SAMPLING_MODE_NRZ", ":OUTP:SAMP:FORM NRZ" },
                { "SAMPLING_MODE_NRTZ", ":OUTP:SAMP:FORM NRTZ" },
                { "SAMPLING_MODE_RTZ", ":OUTP:SAMP:FORM RTZ" },
                { "SAMPLING_MODE_RF", ":OUTP:SAMP:FORM RF" },
                { "SAMPLING_MODE_QUERY", ":OUTP:SAMP:FORM?" }
                // ------------------------------------------------
            };
        }


        /// <summary>
        /// Get the list of scpi commands for the WX2182C instrument.
        /// </summary>
        private static Dictionary<string, string> GetWX2182CScpiCommands(Dictionary<string, string> root)
        {
            // The copy constructor takes every root pair, and string values need no deep copy
            // because they are immutable. Later edits to this table therefore stay private to this
            // model.
            return new Dictionary<string, string>(root);
        }


        /// <summary>
        /// Get the list of scpi commands for the WX2181C instrument.
        /// </summary>
        private static Dictionary<string, string> GetWX2181CScpiCommands(Dictionary<string, string> root)
        {
            // The content is identical to the root. Returning a copy instead of the root itself
            // keeps the six plain models from sharing one mutable instance, so a caller that
            // changes one model's table cannot change another's.
            return new Dictionary<string, string>(root);
        }

        /// <summary>
        /// Get the list of scpi commands for the WX1282C instrument.
        /// </summary>
        private static Dictionary<string, string> GetWX1282CScpiCommands(Dictionary<string, string> root)
        {
            // To give this model its own commands, change this copy. Use the indexer to replace a
            // value whose key the root already has, and use Add only for a key the root lacks.
            return new Dictionary<string, string>(root);
        }

        /// <summary>
        /// Get the list of scpi commands for the WX1281C instrument.
        /// </summary>
        private static Dictionary<string, string> GetWX1281CScpiCommands(Dictionary<string, string> root)
        {
            // Calling Add with a key the root already holds would throw ArgumentException while
            // GetScpiCommands runs. That exception would stop the whole build, not just this
            // model's table.
            return new Dictionary<string, string>(root);
        }

        /// <summary>
        /// Get the list of scpi commands for the WS8352 instrument.
        /// </summary>
        private static Dictionary<string, string> GetWS8352ScpiCommands(Dictionary<string, string> root)
        {
            // Because the content equals the root, every root key resolves here, including the
            // MARKER2, modulation, pulse and sequence entries that other models drop.
            return new Dictionary<string, string>(root);
        }

        /// <summary>
        /// Get the list of scpi commands for the WS8351 instrument.
        /// </summary>
        private static Dictionary<string, string> GetWS8351ScpiCommands(Dictionary<string, string> root)
        {
            // A null root would make the copy constructor throw ArgumentNullException.
            // GetScpiCommands always passes the root it has just built, so that case never arises
            // from within this class.
            return new Dictionary<string, string>(root);
        }

        /// <summary>
        /// Get the list of scpi commands for the SE5082 instrument.
        /// </summary>
        private static Dictionary<string, string> GetSE5082ScpiCommands(Dictionary<string, string> root)
        {
            // The object initializer runs after the copy, so its indexer assignment replaces the
            // root value and does not throw on the existing key. Like every setter, the entry ends
            // with a space so that the appended state is separated from the header.
            return new Dictionary<string, string>(root)
            {
                ["CONTROL_MARKER_STATE"] = ":MARK "
            };
        }


        /// <summary>
        /// Get the list of scpi commands for the WW2572A instrument.
        /// </summary>
        private static Dictionary<string, string> GetWW2572AScpiCommands(Dictionary<string, string> root)
        {
            // The indexer assignments in the initializer replace five root values and add no keys,
            // so this table has exactly the root's key set. Only the header text changes: "MODEL"
            // goes from ":SYST:INF:MOD?" to ":SYST:INFO:MOD?". Unlisted keys such as "IDN" and
            // "VERSION" keep their root values.
            return new Dictionary<string, string>(root)
            {
                ["MODEL"] = ":SYST:INFO:MOD?",
                ["SERIAL"] = ":SYST:INFO:SER?",
                ["CALIBRATION_DATE"] = ":SYST:INFO:CAL?",
                ["SW_VERSION_DATE"] = ":SYST:INFO:FIRM:DATE?",
                ["MB_FPGA_REV"] = ":SYST:INFO:HARD:FPGA:REV?"
            };
        }


        /// <summary>
        /// Get the list of scpi commands for the WX2184C instrument.
        /// </summary>
        private static Dictionary<string, string> GetWX2184CScpiCommands(Dictionary<string, string> root)
        {
            // One copy is edited in three ways. Add is used only for keys the root lacks (the
            // download, extra sync source and marker select and source entries), the indexer for
            // root keys whose header changes, and Remove for keys this model drops. Reordering
            // these steps changes nothing, because no key is touched by more than one of them.
            var result = new Dictionary<string, string>(root);
            //
            // DOWNLOAD METHOD
            //
            result.Add("DOWNLOAD_METHOD_COMBINED", ":TRAC:MODE COMB");
            //
            // FRONT PANEL CONTROLS
            //
            result.Add("SYNC_SOURCE_CH3", ":OUTP:SYNC:SOUR CH3");
            // CH3 and CH4 join the root's CH1 and CH2 choices on the same header. The root's
            // SYNC_SOURCE_QUERY is kept, so a single query key serves all four sources in this
            // table.
            result.Add("SYNC_SOURCE_CH4", ":OUTP:SYNC:SOUR CH4");
            //
            result.Add("CONTROL_MARKER_SELECT_1", ":MARK:SEL 1");
            // The numbered :MARK1 and :MARK2 headers are replaced or removed below. These two
            // fixed entries are then the only way this table offers to pick marker 1 or 2 before
            // the unnumbered :MARK commands are sent.
            result.Add("CONTROL_MARKER_SELECT_2", ":MARK:SEL 2");
            //
            result.Add("CONTROL_MARKER_SOURCE_WAVE", ":MARK:SOUR WAVE");
            // The two source choices are complete commands with no trailing space, so nothing is
            // appended. The root has no :MARK:SOUR key, which is why Add is safe for both.
            result.Add("CONTROL_MARKER_SOURCE_USER", ":MARK:SOUR USER");
            //
            result["CONTROL_MARKER_STATE"] = ":MARK:STAT ";
            //
            result["CONTROL_MARKER1_DELAY"] = ":MARK:DEL ";
            // Each setter is rewritten together with its _QUERY partner so that both use the same
            // unnumbered header. If only one were changed, setting a value and reading it back
            // would address different headers.
            result["CONTROL_MARKER1_DELAY_QUERY"] = ":MARK:DEL?";
            //
            result["CONTROL_MARKER1_POSITION"] = ":MARK:POS ";
            // Position follows the same pattern: ":MARK1:POS " becomes ":MARK:POS ". Because the
            // trailing space is kept, an appended value still follows the header as it does on
            // other models.
            result["CONTROL_MARKER1_POSITION_QUERY"] = ":MARK:POS?";
            //
            result["CONTROL_MARKER1_WIDTH"] = ":MARK:WIDT ";
            // The indexer is required here rather than Add, because these keys already exist in
            // the copied root. Add would throw ArgumentException and stop GetScpiCommands.
            result["CONTROL_MARKER1_WIDTH_QUERY"] = ":MARK:WIDT?";
            //
            result["CONTROL_MARKER1_VOLTAGE_HIGH"] = ":MARK:VOLT:HIGH ";
            // The key names keep the MARKER1 spelling even though the header no longer carries a
            // marker number. Callers written against other models' CONTROL_MARKER1_* keys
            // therefore work here without change.
            result["CONTROL_MARKER1_VOLTAGE_HIGH_QUERY"] = ":MARK:VOLT:HIGH?";
            //
            result["CONTROL_MARKER1_VOLTAGE_LOW"] = ":MARK:VOLT:LOW ";
            // Low voltage is the last of the five MARKER1 pairs. Together they cover every
            // CONTROL_MARKER1_* key in the root, so no :MARK1 header remains in this table.
            result["CONTROL_MARKER1_VOLTAGE_LOW_QUERY"] = ":MARK:VOLT:LOW?";
            //
            result.Remove("CONTROL_MARKER2_DELAY");
            // The MARKER2 pairs are dropped rather than rewritten. Remove returns false without
            // throwing when a key is absent. After removal, a lookup of one of these keys through
            // the indexer throws KeyNotFoundException, so shared caller code should check with
            // TryGetValue.
            result.Remove("CONTROL_MARKER2_DELAY_QUERY");
            //
            result.Remove("CONTROL_MARKER2_POSITION");
            // After these removals, "CONTROL_MARKER2_POSITION" cannot be found in this table,
            // while "CONTROL_MARKER1_POSITION" resolves to ":MARK:POS ".
            result.Remove("CONTROL_MARKER2_POSITION_QUERY");
            //
            result.Remove("CONTROL_MARKER2_WIDTH");
            // These removals leave CONTROL_MARKER_STATE and its root query ":MARK?" in place. Only
            // the state setter was rewritten above, to ":MARK:STAT ".
            result.Remove("CONTROL_MARKER2_WIDTH_QUERY");
            //
            result.Remove("CONTROL_MARKER2_VOLTAGE_HIGH");
            result.Remove("CONTROL_MARKER2_VOLTAGE_HIGH_QUERY");
            //
            result.Remove("CONTROL_MARKER2_VOLTAGE_LOW");
            // The ten MARKER2 removals mirror the ten MARKER1 rewrites, so each marker property
            // here has exactly one setter key and one query key, shared by both markers through
            // selection.
            result.Remove("CONTROL_MARKER2_VOLTAGE_LOW_QUERY");
            //
            return result;
        }


        /// <summary>
        /// Get the list of scpi commands for the Proteus instrument.
        /// </summary>
        private static Dictionary<string, string> GetProteusScpiCommands(Dictionary<string, string> root)
        {
            // This builder works on one copy in three phases: Add for new keys, then indexer
            // overrides of root values, then Remove for root keys this model drops. Every Add must
            // use a key the root lacks, or GetScpiCommands throws ArgumentException for all
            // models. The removals come last, so no later override can bring a dropped key back.
            var result = new Dictionary<string, string>(root);

            // Super Set
            result.Add("INSTRUMENT_ACTIVE", ":INST:ACT ");
            // INSTRUMENT_ACTIVE uses the :INST:ACT header. The root INSTRUMENT_SELECT pair is
            // rewritten further down to ":INST:CHAN ", and both pairs exist side by side in this
            // table.
            result.Add("INSTRUMENT_ACTIVE_QUERY", ":INST:ACT?");

            // Each TRIGGER_SELECT_* value carries its choice, so it is sent without a parameter.
            // TRIGGER_SELECT_QUERY reads back the current selection.
            result.Add("TRIGGER_SELECT_TRG1", ":TRIG:SEL TRG1");
            result.Add("TRIGGER_SELECT_TRG2", ":TRIG:SEL TRG2");
            result.Add("TRIGGER_SELECT_INT", ":TRIG:SEL INT");
            result.Add("TRIGGER_SELECT_QUERY", ":TRIG:SEL?");

            // The state, gate and couple groups share one pattern: three keys per header, with the
            // literal ON or OFF built into the value and a plain '?' query.
            result.Add("TRIGGER_STATE_ON", ":TRIG:STAT ON");
            result.Add("TRIGGER_STATE_OFF", ":TRIG:STAT OFF");
            result.Add("TRIGGER_STATE_QUERY", ":TRIG:STAT?");

            result.Add("TRIGGER_GATE_ON", ":TRIG:GAT ON");
            result.Add("TRIGGER_GATE_OFF", ":TRIG:GAT OFF");
            result.Add("TRIGGER_GATE_QUERY", ":TRIG:GAT?");

            result.Add("TRIGGER_COUPLE_ON", ":TRIG:COUP ON");
            result.Add("TRIGGER_COUPLE_OFF", ":TRIG:COUP OFF");
            result.Add("TRIGGER_COUPLE_QUERY", ":TRIG:COUP?");

            // Enabling and disabling a source use separate headers, :TRIG:SOUR:ENAB and
            // :TRIG:SOUR:DIS, with the same seven choices each. The root TRIGGER_SOURCE_* keys for
            // plain :TRIG:SOUR are removed below, so these two groups are the only trigger source
            // controls left in this table.
            result.Add("TRIGGER_SOURCE_ENABLE_NONE", ":TRIG:SOUR:ENAB NONE");
            result.Add("TRIGGER_SOURCE_ENABLE_CPU", ":TRIG:SOUR:ENAB CPU");
            result.Add("TRIGGER_SOURCE_ENABLE_HW", ":TRIG:SOUR:ENAB HWC");
            result.Add("TRIGGER_SOURCE_ENABLE_TRG1", ":TRIG:SOUR:ENAB TRG1");
            result.Add("TRIGGER_SOURCE_ENABLE_TRG2", ":TRIG:SOUR:ENAB TRG2");
            result.Add("TRIGGER_SOURCE_ENABLE_INT", ":TRIG:SOUR:ENAB INT");
            result.Add("TRIGGER_SOURCE_ENABLE_FEEDBACK_TRIG", ":TRIG:SOUR:ENAB FBTR");
            result.Add("TRIGGER_SOURCE_ENABLE_QUERY", ":TRIG:SOUR:ENAB?");

            // This group matches the enable group value for value and differs only in the DIS
            // node, so a source name such as TRG1 has one key in each group.
            result.Add("TRIGGER_SOURCE_DISABLE_NONE", ":TRIG:SOUR:DIS NONE");
            result.Add("TRIGGER_SOURCE_DISABLE_CPU", ":TRIG:SOUR:DIS CPU");
            result.Add("TRIGGER_SOURCE_DISABLE_HW", ":TRIG:SOUR:DIS HWC");
            result.Add("TRIGGER_SOURCE_DISABLE_TRG1", ":TRIG:SOUR:DIS TRG1");
            result.Add("TRIGGER_SOURCE_DISABLE_TRG2", ":TRIG:SOUR:DIS TRG2");
            result.Add("TRIGGER_SOURCE_DISABLE_INT", ":TRIG:SOUR:DIS INT");
            result.Add("TRIGGER_SOURCE_DISABLE_FEEDBACK_TRIG", ":TRIG:SOUR:DIS FBTR");
            result.Add("TRIGGER_SOURCE_DISABLE_QUERY", ":TRIG:SOUR:DIS?");

            // These four bound queries reuse the root CHANNEL_SKEW header with a keyword
            // parameter, for example ":INST:COUP:SKEW MIN?". They are complete strings, so nothing
            // is appended, and the root CHANNEL_SKEW setter and query stay in the table.
            result.Add("CHANNEL_SKEW_RANGE_QUERY", ":INST:COUP:SKEW RANG?");
            result.Add("CHANNEL_SKEW_QUERY_MINIMUM_QUERY", ":INST:COUP:SKEW MIN?");
            result.Add("CHANNEL_SKEW_QUERY_MAXIMUM_QUERY", ":INST:COUP:SKEW MAX?");
            result.Add("CHANNEL_SKEW_QUERY_DEFAULT_QUERY", ":INST:COUP:SKEW DEF?");

            // DAC_CHANNEL_OFFSET uses :INST:CHAN:OFFS. The root CHANNEL_OFFSET pair on
            // :INST:COUP:OFFS is removed below, so in this table only the DAC_ keys reach a
            // channel offset, and code shared across models must choose its key per model.
            result.Add("DAC_CHANNEL_OFFSET", ":INST:CHAN:OFFS ");
            result.Add("DAC_CHANNEL_OFFSET_QUERY", ":INST:CHAN:OFFS?");
            result.Add("DAC_CHANNEL_OFFSET_RANGE_QUERY", ":INST:CHAN:OFFS RANG?");
            result.Add("DAC_CHANNEL_OFFSET_MINIMUM_QUERY", ":INST:CHAN:OFFS MIN?");
            result.Add("DAC_CHANNEL_OFFSET_MAXIMUM_QUERY", ":INST:CHAN:OFFS MAX?");
            result.Add("DAC_CHANNEL_OFFSET_DEFAULT_QUERY", ":INST:CHAN:OFFS DEF?");

            // These bound queries address the same ":TRIG:LEV" header that the kept root
            // TRIGGER_LEVEL setter uses, so a caller can read the limits before appending a value
            // to that setter.
            result.Add("TRIGGER_LEVEL_RANGE_QUERY", ":TRIG:LEV RANG?");
            result.Add("TRIGGER_LEVEL_MINIMUM_QUERY", ":TRIG:LEV MIN?");
            result.Add("TRIGGER_LEVEL_MAXIMUM_QUERY", ":TRIG:LEV MAX?");
            result.Add("TRIGGER_LEVEL_DEFAULT_QUERY", ":TRIG:LEV DEF?");

            // TRIGGER_COUNT keeps its root pair, and these four queries add the range, minimum,
            // maximum and default forms on the same ":TRIG:COUN" header.
            result.Add("TRIGGER_COUNT_RANGE_QUERY", ":TRIG:COUN RANG?");
            result.Add("TRIGGER_COUNT_MINIMUM_QUERY", ":TRIG:COUN MIN?");
            result.Add("TRIGGER_COUNT_MAXIMUM_QUERY", ":TRIG:COUN MAX?");
            result.Add("TRIGGER_COUNT_DEFAULT_QUERY", ":TRIG:COUN DEF?");

            // TRIGGER_WIDTH is new to this table and comes with a setter, a query and four bound
            // queries. Most numeric settings added below use the same six-key shape.
            result.Add("TRIGGER_WIDTH", ":TRIG:WIDT ");
            result.Add("TRIGGER_WIDTH_QUERY", ":TRIG:WIDT?");
            result.Add("TRIGGER_WIDTH_RANGE_QUERY", ":TRIG:WIDT RANG?");
            result.Add("TRIGGER_WIDTH_MINIMUM_QUERY", ":TRIG:WIDT MIN?");
            result.Add("TRIGGER_WIDTH_MAXIMUM_QUERY", ":TRIG:WIDT MAX?");
            result.Add("TRIGGER_WIDTH_DEFAULT_QUERY", ":TRIG:WIDT DEF?");

            // The root TRIGGER_MODE_QUERY is kept and reads :TRIG:MODE, the header these two
            // entries set. The root NORMAL and OVERRIDE choices on that header are removed below,
            // leaving EVEN and IMM as its only settable values. The root TRIGGER_MODE key, a
            // two-command string, is a different key and is also removed.
            result.Add("TRIGGER_MODE_EVENTUALLY", ":TRIG:MODE EVEN");
            result.Add("TRIGGER_MODE_IMMEDIATE", ":TRIG:MODE IMM");

            // These queries are built on ":TRIG:TIM", the header the TRIGGER_TIMER pair is
            // rewritten to further down. The root pair uses ":TRIG:TIM:TIME", so without that
            // override the setter and these queries would address different headers.
            result.Add("TRIGGER_TIMER_RANGE_QUERY", ":TRIG:TIM RANG?");
            result.Add("TRIGGER_TIMER_MINIMUM_QUERY", ":TRIG:TIM MIN?");
            result.Add("TRIGGER_TIMER_MAXIMUM_QUERY", ":TRIG:TIM MAX?");
            result.Add("TRIGGER_TIMER_DEFAULT_QUERY", ":TRIG:TIM DEF?");

            // There are three fixed idle choices and a query. TRIGGER_IDLE_LEVEL below takes the
            // value for the DC choice.
            result.Add("TRIGGER_IDLE_FIRSTPOINT", ":TRIG:IDLE FIRS");
            result.Add("TRIGGER_IDLE_DC", ":TRIG:IDLE DC");
            result.Add("TRIGGER_IDLE_CURRENTSEG", ":TRIG:IDLE CURR");
            result.Add("TRIGGER_IDLE_QUERY", ":TRIG:IDLE?");

            // The idle level uses the six-key shape: an appended setter, a plain query and four
            // keyword queries on ":TRIG:IDLE:LEV".
            result.Add("TRIGGER_IDLE_LEVEL", ":TRIG:IDLE:LEV ");
            result.Add("TRIGGER_IDLE_LEVEL_QUERY", ":TRIG:IDLE:LEV?");
            result.Add("TRIGGER_IDLE_LEVEL_RANGE_QUERY", ":TRIG:IDLE:LEV RANG?");
            result.Add("TRIGGER_IDLE_LEVEL_MINIMUM_QUERY", ":TRIG:IDLE:LEV MIN?");
            result.Add("TRIGGER_IDLE_LEVEL_MAXIMUM_QUERY", ":TRIG:IDLE:LEV MAX?");
            result.Add("TRIGGER_IDLE_LEVEL_DEFAULT_QUERY", ":TRIG:IDLE:LEV DEF?");

            // TRIGGER_IMMEDIATE is a complete command with no parameter. It is a different key
            // from TRIGGER_MODE_IMMEDIATE, which sets the :TRIG:MODE header.
            result.Add("TRIGGER_IMMEDIATE", ":TRIG IMM");

            // The low-jitter switch follows the ON, OFF and query pattern on the :TRIG:LTJ header.
            result.Add("TRIGGER_LOW_JITTER_ON", ":TRIG:LTJ ON");
            result.Add("TRIGGER_LOW_JITTER_OFF", ":TRIG:LTJ OFF");
            result.Add("TRIGGER_LOW_JITTER_QUERY", ":TRIG:LTJ?");

            // TRIGGER_PULSE_COUNT_RESET has neither a '?' nor a trailing space, so it is sent as a
            // bare action. TRIGGER_PULSE_COUNT_QUERY reads the counter on the same node.
            result.Add("TRIGGER_PULSE_ON", ":TRIG:PULS ON");
            result.Add("TRIGGER_PULSE_OFF", ":TRIG:PULS OFF");
            result.Add("TRIGGER_PULSE_QUERY", ":TRIG:PULS?");
            result.Add("TRIGGER_PULSE_COUNT_QUERY", ":TRIG:PULS:COUN?");
            result.Add("TRIGGER_PULSE_COUNT_RESET", ":TRIG:PULS:COUN:RES");

            // The MODE_* keys use the bare :MODE header and exist alongside the root's :FUNC:MODE
            // keys. The key names do not repeat the value tokens (MODE_IQMODE sends DUC), so
            // matching an instrument reply to a key means comparing against the value's last word.
            result.Add("MODE_DIRECT", ":MODE DIR");
            result.Add("MODE_IQMODE", ":MODE DUC");
            result.Add("MODE_NCOMODE", ":MODE NCO");
            result.Add("MODE_QUERY", ":MODE?");

            // Each interpolation choice is a complete command, and there is no appended setter for
            // :INT, so only these four tokens can be sent through this table.
            result.Add("INTERPOLATION_NONE", ":INT NONE");
            result.Add("INTERPOLATION_X2", ":INT X2");
            result.Add("INTERPOLATION_X4", ":INT X4");
            result.Add("INTERPOLATION_X8", ":INT X8");
            result.Add("INTERPOLATION_QUERY", ":INT?");

            // The NCO mode has two fixed choices and a query. The carrier frequency and phase keys
            // below carry the 1 or 2 suffix in the header itself.
            result.Add("NCO_MODE_SINGLE", ":NCO:MODE SING");
            result.Add("NCO_MODE_DUAL", ":NCO:MODE DUAL");
            result.Add("NCO_MODE_QUERY", ":NCO:MODE?");

            // There are two parallel six-key blocks. The index sits in the header (:NCO:CFR1 or
            // :NCO:CFR2) rather than in a parameter, so callers pick the key by index and append
            // only the value.
            result.Add("NCO_CARRIER_FREQUENCY1", ":NCO:CFR1 ");
            result.Add("NCO_CARRIER_FREQUENCY1_QUERY", ":NCO:CFR1?");
            result.Add("NCO_CARRIER_FREQUENCY1_RANGE_QUERY", ":NCO:CFR1 RANG?");
            result.Add("NCO_CARRIER_FREQUENCY1_MINIMUM_QUERY", ":NCO:CFR1 MIN?");
            result.Add("NCO_CARRIER_FREQUENCY1_MAXIMUM_QUERY", ":NCO:CFR1 MAX?");
            result.Add("NCO_CARRIER_FREQUENCY1_DEFAULT_QUERY", ":NCO:CFR1 DEF?");
            result.Add("NCO_CARRIER_FREQUENCY2", ":NCO:CFR2 ");
            result.Add("NCO_CARRIER_FREQUENCY2_QUERY", ":NCO:CFR2?");
            result.Add("NCO_CARRIER_FREQUENCY2_RANGE_QUERY", ":NCO:CFR2 RANG?");
            result.Add("NCO_CARRIER_FREQUENCY2_MINIMUM_QUERY", ":NCO:CFR2 MIN?");
            result.Add("NCO_CARRIER_FREQUENCY2_MAXIMUM_QUERY", ":NCO:CFR2 MAX?");
            result.Add("NCO_CARRIER_FREQUENCY2_DEFAULT_QUERY", ":NCO:CFR2 DEF?");

            // The phase pairs have no bound queries, unlike the carrier frequencies, so this table
            // offers no way to ask for phase limits.
            result.Add("NCO_PHASE1", ":NCO:PHAS1 ");
            result.Add("NCO_PHASE1_QUERY", ":NCO:PHAS1?");

            result.Add("NCO_PHASE2", ":NCO:PHAS2 ");
            result.Add("NCO_PHASE2_QUERY", ":NCO:PHAS2?");

            // Each channel gets its own ON, OFF and query group. The channel number is part of the
            // header (SIXD1 or SIXD2), not a parameter.
            result.Add("NCO_SIX_DB_GAIN_CH1_ON", ":NCO:SIXD1 ON");
            result.Add("NCO_SIX_DB_GAIN_CH1_OFF", ":NCO:SIXD1 OFF");
            result.Add("NCO_SIX_DB_GAIN_CH1_QUERY", ":NCO:SIXD1?");

            result.Add("NCO_SIX_DB_GAIN_CH2_ON", ":NCO:SIXD2 ON");
            result.Add("NCO_SIX_DB_GAIN_CH2_OFF", ":NCO:SIXD2 OFF");
            result.Add("NCO_SIX_DB_GAIN_CH2_QUERY", ":NCO:SIXD2?");

            // The four fixed choices and query on :IQM cannot be given any other token through
            // this table.
            result.Add("IQ_MODULATION_NONE", ":IQM NONE");
            result.Add("IQ_MODULATION_HALF", ":IQM HALF");
            result.Add("IQ_MODULATION_ONE", ":IQM ONE");
            result.Add("IQ_MODULATION_TWO", ":IQM TWO");
            result.Add("IQ_MODULATION_QUERY", ":IQM?");

            // The root ADVANCED_SCLK setter (":FREQ:RAST ") is kept, and these four queries add
            // its bounds on the same header.
            result.Add("ADVANCED_SCLK_RANGE_QUERY", ":FREQ:RAST RANG?");
            result.Add("ADVANCED_SCLK_MINIMUM_QUERY", ":FREQ:RAST MIN?");
            result.Add("ADVANCED_SCLK_MAXIMUM_QUERY", ":FREQ:RAST MAX?");
            result.Add("ADVANCED_SCLK_DEFAULT_QUERY", ":FREQ:RAST DEF?");

            // After the removals below, TASK_MODE and the rewritten ARBITRARY_MODE are the only
            // :FUNC:MODE setters left, because all six other function mode keys are dropped.
            // FUNCTION_MODE_QUERY stays.
            result.Add("TASK_MODE", ":FUNC:MODE TASK");

            // These keys choose which segment plays. They use the six-key shape on the
            // ":FUNC:MODE:SEGM" header.
            result.Add("SEGMENT_SELECTED_TO_PLAY_BACK", ":FUNC:MODE:SEGM ");
            result.Add("SEGMENT_SELECTED_TO_PLAY_BACK_QUERY", ":FUNC:MODE:SEGM?");
            result.Add("SEGMENT_SELECTED_TO_PLAY_BACK_RANGE_QUERY", ":FUNC:MODE:SEGM RANG?");
            result.Add("SEGMENT_SELECTED_TO_PLAY_BACK_MINIMUM_QUERY", ":FUNC:MODE:SEGM MIN?");
            result.Add("SEGMENT_SELECTED_TO_PLAY_BACK_MAXIMUM_QUERY", ":FUNC:MODE:SEGM MAX?");
            result.Add("SEGMENT_SELECTED_TO_PLAY_BACK_DEFAULT_QUERY", ":FUNC:MODE:SEGM DEF?");

            // Task playback uses the same six-key shape on ":FUNC:MODE:TASK".
            result.Add("TASK_SELECTED_TO_PLAY_BACK", ":FUNC:MODE:TASK ");
            result.Add("TASK_SELECTED_TO_PLAY_BACK_QUERY", ":FUNC:MODE:TASK?");
            result.Add("TASK_SELECTED_TO_PLAY_BACK_RANGE_QUERY", ":FUNC:MODE:TASK RANG?");
            result.Add("TASK_SELECTED_TO_PLAY_BACK_MINIMUM_QUERY", ":FUNC:MODE:TASK MIN?");
            result.Add("TASK_SELECTED_TO_PLAY_BACK_MAXIMUM_QUERY", ":FUNC:MODE:TASK MAX?");
            result.Add("TASK_SELECTED_TO_PLAY_BACK_DEFAULT_QUERY", ":FUNC:MODE:TASK DEF?");

            // The clock output switch uses :FREQ:OUTP, a header separate from the :FREQ:SOUR and
            // :FREQ:RAST keys used for the clock source and rate.
            result.Add("CLOCK_OUTPUT_ON", ":FREQ:OUTP ON");
            result.Add("CLOCK_OUTPUT_OFF", ":FREQ:OUTP OFF");
            result.Add("CLOCK_OUTPUT_QUERY", ":FREQ:OUTP?");

            // These queries use ":XINS:SYNC:OFFS", the header XINS_OFFSET is rewritten to further
            // down, so the setter and its bounds agree only once that override has run.
            result.Add("XINS_OFFSET_RANGE_QUERY", ":XINS:SYNC:OFFS RANG?");
            result.Add("XINS_OFFSET_MINIMUM_QUERY", ":XINS:SYNC:OFFS MIN?");
            result.Add("XINS_OFFSET_MAXIMUM_QUERY", ":XINS:SYNC:OFFS MAX?");
            result.Add("XINS_OFFSET_DEFAULT_QUERY", ":XINS:SYNC:OFFS DEF?");

            // This group follows the same pattern as the offset group, for skew, and matches the
            // later XINS_SKEW override.
            result.Add("XINS_SKEW_RANGE_QUERY", ":XINS:SYNC:SKEW RANG?");
            result.Add("XINS_SKEW_MINIMUM_QUERY", ":XINS:SYNC:SKEW MIN?");
            result.Add("XINS_SKEW_MAXIMUM_QUERY", ":XINS:SYNC:SKEW MAX?");
            result.Add("XINS_SKEW_DEFAULT_QUERY", ":XINS:SYNC:SKEW DEF?");

            // XINS_TYPE is new. The root XINS_MODE_* choices are removed below, while the XINS
            // state, offset and skew keys stay with rewritten headers.
            result.Add("XINS_TYPE_CLOCK", ":XINS:SYNC:TYPE CLK");
            result.Add("XINS_TYPE_TRIGGER", ":XINS:SYNC:TYPE TRIG");
            result.Add("XINS_TYPE_BOTH", ":XINS:SYNC:TYPE BOTH");
            result.Add("XINS_TYPE_QUERY", ":XINS:SYNC:TYPE?");

            // The amplitude setter in this table is still the root STANDARD_AMPLITUDE (":VOLT "),
            // which is not removed. These bound queries use the VOLTAGE_AMPLITUDE name for the
            // same header.
            result.Add("VOLTAGE_AMPLITUDE_RANGE_QUERY", ":VOLT RANG?");
            result.Add("VOLTAGE_AMPLITUDE_MINIMUM_QUERY", ":VOLT MIN?");
            result.Add("VOLTAGE_AMPLITUDE_MAXIMUM_QUERY", ":VOLT MAX?");
            result.Add("VOLTAGE_AMPLITUDE_DEFAULT_QUERY", ":VOLT DEF?");

            // The bounds for the kept root OFFSET pair (":VOLT:OFFS ") are filed under
            // VOLTAGE_OFFSET, so the setter and its bounds have differently named keys.
            result.Add("VOLTAGE_OFFSET_RANGE_QUERY", ":VOLT:OFFS RANG?");
            result.Add("VOLTAGE_OFFSET_MINIMUM_QUERY", ":VOLT:OFFS MIN?");
            result.Add("VOLTAGE_OFFSET_MAXIMUM_QUERY", ":VOLT:OFFS MAX?");
            result.Add("VOLTAGE_OFFSET_DEFAULT_QUERY", ":VOLT:OFFS DEF?");

            // MARKER_SELECT takes an appended marker number, unlike the fixed select entries of
            // the WX2184C table. MARKER_SELECT_QUERY reads the current choice.
            result.Add("MARKER_SELECT", ":MARK:SEL ");
            result.Add("MARKER_SELECT_QUERY", ":MARK:SEL?");
            // The root CONTROL_MARKER_STATE setter is removed below, so the marker state is
            // changed through these two fixed entries. The root CONTROL_MARKER_STATE_QUERY
            // (":MARK?") stays to read it back.
            result.Add("CONTROL_MARKER_STATE_ON", ":MARK ON");
            result.Add("CONTROL_MARKER_STATE_OFF", ":MARK OFF");

            // All root CONTROL_MARKER1_* and CONTROL_MARKER2_* keys are removed below, so on this
            // model marker delay is set only through these coarse keys and the fine keys that
            // follow.
            result.Add("MARKER_DELAY_COARSE", ":MARK:DEL:COAR ");
            result.Add("MARKER_DELAY_COARSE_QUERY", ":MARK:DEL:COAR?");
            result.Add("MARKER_DELAY_COARSE_RANGE_QUERY", ":MARK:DEL:COAR RANG?");
            result.Add("MARKER_DELAY_COARSE_MINIMUM_QUERY", ":MARK:DEL:COAR MIN?");
            result.Add("MARKER_DELAY_COARSE_MAXIMUM_QUERY", ":MARK:DEL:COAR MAX?");
            result.Add("MARKER_DELAY_COARSE_DEFAULT_QUERY", ":MARK:DEL:COAR DEF?");

            // The fine delay repeats the six-key shape on ":MARK:DEL:FINE". Coarse and fine values
            // are separate settings, each with its own bounds.
            result.Add("MARKER_DELAY_FINE", ":MARK:DEL:FINE ");
            result.Add("MARKER_DELAY_FINE_QUERY", ":MARK:DEL:FINE?");
            result.Add("MARKER_DELAY_FINE_RANGE_QUERY", ":MARK:DEL:FINE RANG?");
            result.Add("MARKER_DELAY_FINE_MINIMUM_QUERY", ":MARK:DEL:FINE MIN?");
            result.Add("MARKER_DELAY_FINE_MAXIMUM_QUERY", ":MARK:DEL:FINE MAX?");
            result.Add("MARKER_DELAY_FINE_DEFAULT_QUERY", ":MARK:DEL:FINE DEF?");

            // The marker voltage is described here by level, peak-to-peak and offset keys, because
            // the root high and low voltage pairs are removed below.
            result.Add("MARKER_VOLTAGE_LEVEL", ":MARK:VOLT:LEV ");
            result.Add("MARKER_VOLTAGE_LEVEL_QUERY", ":MARK:VOLT:LEV?");
            result.Add("MARKER_VOLTAGE_LEVEL_RANGE_QUERY", ":MARK:VOLT:LEV RANG?");
            result.Add("MARKER_VOLTAGE_LEVEL_MINIMUM_QUERY", ":MARK:VOLT:LEV MIN?");
            result.Add("MARKER_VOLTAGE_LEVEL_MAXIMUM_QUERY", ":MARK:VOLT:LEV MAX?");
            result.Add("MARKER_VOLTAGE_LEVEL_DEFAULT_QUERY", ":MARK:VOLT:LEV DEF?");

            // The peak-to-peak group has the full six-key shape on ":MARK:VOLT:PTOP".
            result.Add("MARKER_VOLTAGE_PTOP", ":MARK:VOLT:PTOP ");
            result.Add("MARKER_VOLTAGE_PTOP_QUERY", ":MARK:VOLT:PTOP?");
            result.Add("MARKER_VOLTAGE_PTOP_RANGE_QUERY", ":MARK:VOLT:PTOP RANG?");
            result.Add("MARKER_VOLTAGE_PTOP_MINIMUM_QUERY", ":MARK:VOLT:PTOP MIN?");
            result.Add("MARKER_VOLTAGE_PTOP_MAXIMUM_QUERY", ":MARK:VOLT:PTOP MAX?");
            result.Add("MARKER_VOLTAGE_PTOP_DEFAULT_QUERY", ":MARK:VOLT:PTOP DEF?");

            // The offset group has the same shape on ":MARK:VOLT:OFFS". It is not related to the
            // root OFFSET key, which addresses ":VOLT:OFFS".
            result.Add("MARKER_VOLTAGE_OFFSET", ":MARK:VOLT:OFFS ");
            result.Add("MARKER_VOLTAGE_OFFSET_QUERY", ":MARK:VOLT:OFFS?");
            result.Add("MARKER_VOLTAGE_OFFSET_RANGE_QUERY", ":MARK:VOLT:OFFS RANG?");
            result.Add("MARKER_VOLTAGE_OFFSET_MINIMUM_QUERY", ":MARK:VOLT:OFFS MIN?");
            result.Add("MARKER_VOLTAGE_OFFSET_MAXIMUM_QUERY", ":MARK:VOLT:OFFS MAX?");
            result.Add("MARKER_VOLTAGE_OFFSET_DEFAULT_QUERY", ":MARK:VOLT:OFFS DEF?");

            // These setters end in a space, so the whole argument comes from the caller after the
            // header. This differs from the root keys that end in '#'.
            result.Add("MARKER_DATA", ":MARK:DATA ");
            result.Add("MARKER_MEMORY", ":MARK:MEM ");
            result.Add("MARKER_FILE_PATH", ":MARK:FILE ");
            result.Add("MARKER_FILE_OFFSET", ":MARK:FILE:OFFS ");

            // The destination is a fixed choice between a segment and memory, with a query. The
            // file path and offset keys above take appended values.
            result.Add("MARKER_FILE_DESTINATION_SEGMENT", ":MARK:FILE:DEST SEGM");
            result.Add("MARKER_FILE_DESTINATION_MEMORY", ":MARK:FILE:DEST MEM");
            result.Add("MARKER_FILE_DESTINATION_QUERY", ":MARK:FILE:DEST?");

            // Load and store take an appended argument after the space.
            result.Add("MARKER_FILE_LOAD", ":MARK:FILE:LOAD ");
            result.Add("MARKER_FILE_STORE", ":MARK:FILE:STOR ");

            // The composer selection uses the six-key shape on ":TASK:COMP:SEL". The
            // TASK_COMPOSER_* keys below share that header family.
            result.Add("TASK_COMPOSER_SELECT", ":TASK:COMP:SEL ");
            result.Add("TASK_COMPOSER_SELECT_QUERY", ":TASK:COMP:SEL?");
            result.Add("TASK_COMPOSER_SELECT_RANGE_QUERY", ":TASK:COMP:SEL RANG?");
            result.Add("TASK_COMPOSER_SELECT_MINIMUM_QUERY", ":TASK:COMP:SEL MIN?");
            result.Add("TASK_COMPOSER_SELECT_MAXIMUM_QUERY", ":TASK:COMP:SEL MAX?");
            result.Add("TASK_COMPOSER_SELECT_DEFAULT_QUERY", ":TASK:COMP:SEL DEF?");

            // The task table can be filled from data or from a file. All five keys are setters, so
            // each argument follows the header after a space.
            result.Add("TASK_DATA", ":TASK:DATA ");
            result.Add("TASK_FILE_PATH", ":TASK:FILE ");
            result.Add("TASK_FILE_OFFSET", ":TASK:FILE:OFFS ");
            result.Add("TASK_FILE_LOAD", ":TASK:FILE:LOAD ");
            result.Add("TASK_FILE_STORE", ":TASK:FILE:STOR ");

            // TASK_ZERO takes an appended argument, while TASK_ZERO_ALL is a complete command. The
            // same split is used for scenarios and segments below.
            result.Add("TASK_ZERO", ":TASK:ZERO ");
            result.Add("TASK_ZERO_ALL", ":TASK:ZERO:ALL");

            // The four fixed type choices use the tokens SING, STAR, END and SEQ. The key names
            // spell these differently, so replies to TASK_COMPOSER_TYPE_QUERY must be matched
            // against the value's last word.
            result.Add("TASK_COMPOSER_TYPE_SINGLE", ":TASK:COMP:TYPE SING");
            result.Add("TASK_COMPOSER_TYPE_STARTSEQUENCE", ":TASK:COMP:TYPE STAR");
            result.Add("TASK_COMPOSER_TYPE_ENDSEQUENCE", ":TASK:COMP:TYPE END");
            result.Add("TASK_COMPOSER_TYPE_INSIDESEQUENCE", ":TASK:COMP:TYPE SEQ");
            result.Add("TASK_COMPOSER_TYPE_QUERY", ":TASK:COMP:TYPE?");

            // The loop count uses the six-key shape on ":TASK:COMP:LOOP".
            result.Add("TASK_COMPOSER_LOOPS", ":TASK:COMP:LOOP ");
            result.Add("TASK_COMPOSER_LOOPS_QUERY", ":TASK:COMP:LOOP?");
            result.Add("TASK_COMPOSER_LOOPS_RANGE_QUERY", ":TASK:COMP:LOOP RANG?");
            result.Add("TASK_COMPOSER_LOOPS_MINIMUM_QUERY", ":TASK:COMP:LOOP MIN?");
            result.Add("TASK_COMPOSER_LOOPS_MAXIMUM_QUERY", ":TASK:COMP:LOOP MAX?");
            result.Add("TASK_COMPOSER_LOOPS_DEFAULT_QUERY", ":TASK:COMP:LOOP DEF?");

            // The sequence field uses the same six-key shape on ":TASK:COMP:SEQ".
            result.Add("TASK_COMPOSER_SEQUENCE", ":TASK:COMP:SEQ ");
            result.Add("TASK_COMPOSER_SEQUENCE_QUERY", ":TASK:COMP:SEQ?");
            result.Add("TASK_COMPOSER_SEQUENCE_RANGE_QUERY", ":TASK:COMP:SEQ RANG?");
            result.Add("TASK_COMPOSER_SEQUENCE_MINIMUM_QUERY", ":TASK:COMP:SEQ MIN?");
            result.Add("TASK_COMPOSER_SEQUENCE_MAXIMUM_QUERY", ":TASK:COMP:SEQ MAX?");
            result.Add("TASK_COMPOSER_SEQUENCE_DEFAULT_QUERY", ":TASK:COMP:SEQ DEF?");

            // The segment field has only a setter and a query, with no bound queries.
            result.Add("TASK_COMPOSER_SEGMENT", ":TASK:COMP:SEGM ");
            result.Add("TASK_COMPOSER_SEGMENT_QUERY", ":TASK:COMP:SEGM?");

            // The idle choices repeat the trigger idle tokens (DC, FIRS, CURR) on the composer
            // header.
            result.Add("TASK_COMPOSER_IDLE_DC", ":TASK:COMP:IDLE DC");
            result.Add("TASK_COMPOSER_IDLE_FIRST", ":TASK:COMP:IDLE FIRS");
            result.Add("TASK_COMPOSER_IDLE_CURRENT", ":TASK:COMP:IDLE CURR");
            result.Add("TASK_COMPOSER_IDLE_QUERY", ":TASK:COMP:IDLE?");

            // The idle level is a setter and query pair with no bound queries.
            result.Add("TASK_COMPOSER_IDLE_LEVEL", ":TASK:COMP:IDLE:LEV ");
            result.Add("TASK_COMPOSER_IDLE_LEVEL_QUERY", ":TASK:COMP:IDLE:LEV?");

            // There are seven enable choices, including ANY. The key names use TRIG1 and TRIG2
            // while the values send TRG1 and TRG2.
            result.Add("TASK_COMPOSER_ENABLE_NONE", ":TASK:COMP:ENAB NONE");
            result.Add("TASK_COMPOSER_ENABLE_TRIG1", ":TASK:COMP:ENAB TRG1");
            result.Add("TASK_COMPOSER_ENABLE_TRIG2", ":TASK:COMP:ENAB TRG2");
            result.Add("TASK_COMPOSER_ENABLE_INTERNAL", ":TASK:COMP:ENAB INT");
            result.Add("TASK_COMPOSER_ENABLE_CPU", ":TASK:COMP:ENAB CPU");
            result.Add("TASK_COMPOSER_ENABLE_FBTRG", ":TASK:COMP:ENAB FBTR");
            result.Add("TASK_COMPOSER_ENABLE_ANY", ":TASK:COMP:ENAB ANY");
            result.Add("TASK_COMPOSER_ENABLE_QUERY", ":TASK:COMP:ENAB?");

            // The abort choices mirror the enable choices token for token and differ only in the
            // ABOR node.
            result.Add("TASK_COMPOSER_ABORT_NONE", ":TASK:COMP:ABOR NONE");
            result.Add("TASK_COMPOSER_ABORT_TRIG1", ":TASK:COMP:ABOR TRG1");
            result.Add("TASK_COMPOSER_ABORT_TRIG2", ":TASK:COMP:ABOR TRG2");
            result.Add("TASK_COMPOSER_ABORT_INTERNAL", ":TASK:COMP:ABOR INT");
            result.Add("TASK_COMPOSER_ABORT_CPU", ":TASK:COMP:ABOR CPU");
            result.Add("TASK_COMPOSER_ABORT_FBTRG", ":TASK:COMP:ABOR FBTR");
            result.Add("TASK_COMPOSER_ABORT_ANY", ":TASK:COMP:ABOR ANY");
            result.Add("TASK_COMPOSER_ABORT_QUERY", ":TASK:COMP:ABOR?");
            // The jump timing choices follow the abort group with no blank line between them, but
            // they are a separate header with its own query.
            result.Add("TASK_COMPOSER_JUMP_EVENTUALLY", ":TASK:COMP:JUMP EVEN");
            result.Add("TASK_COMPOSER_JUMP_IMMEDIATE", ":TASK:COMP:JUMP IMM");
            result.Add("TASK_COMPOSER_JUMP_QUERY", ":TASK:COMP:JUMP?");

            // There are six destination choices, and the key names spell out tokens such as NTS
            // and DSIG.
            result.Add("TASK_COMPOSER_DESTINATION_NEXT", ":TASK:COMP:DEST NEXT");
            result.Add("TASK_COMPOSER_DESTINATION_FBTRG", ":TASK:COMP:DEST FBTR");
            result.Add("TASK_COMPOSER_DESTINATION_TRG", ":TASK:COMP:DEST TRG");
            result.Add("TASK_COMPOSER_DESTINATION_NTSEL", ":TASK:COMP:DEST NTS");
            result.Add("TASK_COMPOSER_DESTINATION_SCEN", ":TASK:COMP:DEST SCEN");
            result.Add("TASK_COMPOSER_DESTINATION_DIGITIZER_SIGNAL", ":TASK:COMP:DEST DSIG");
            result.Add("TASK_COMPOSER_DESTINATION_QUERY", ":TASK:COMP:DEST?");

            // The next-task fields carry their index in the header (NEXT1 or NEXT2), each with a
            // setter and a query.
            result.Add("TASK_COMPOSER_NEXT1", ":TASK:COMP:NEXT1 ");
            result.Add("TASK_COMPOSER_NEXT1_QUERY", ":TASK:COMP:NEXT1?");
            result.Add("TASK_COMPOSER_NEXT2", ":TASK:COMP:NEXT2 ");
            result.Add("TASK_COMPOSER_NEXT2_QUERY", ":TASK:COMP:NEXT2?");

            // The delay uses the six-key shape on ":TASK:COMP:DEL".
            result.Add("TASK_COMPOSER_DELAY", ":TASK:COMP:DEL ");
            result.Add("TASK_COMPOSER_DELAY_QUERY", ":TASK:COMP:DEL?");
            result.Add("TASK_COMPOSER_DELAY_RANGE_QUERY", ":TASK:COMP:DEL RANG?");
            result.Add("TASK_COMPOSER_DELAY_MINIMUM_QUERY", ":TASK:COMP:DEL MIN?");
            result.Add("TASK_COMPOSER_DELAY_MAXIMUM_QUERY", ":TASK:COMP:DEL MAX?");
            result.Add("TASK_COMPOSER_DELAY_DEFAULT_QUERY", ":TASK:COMP:DEL DEF?");

            // The keep flag follows the ON, OFF and query pattern.
            result.Add("TASK_COMPOSER_KEEP_ON", ":TASK:COMP:KEEP ON");
            result.Add("TASK_COMPOSER_KEEP_OFF", ":TASK:COMP:KEEP OFF");
            result.Add("TASK_COMPOSER_KEEP_QUERY", ":TASK:COMP:KEEP?");

            // The DTR flag follows the ON, OFF and query pattern, under the key name
            // DIGITIZER_TRIGGER.
            result.Add("TASK_COMPOSER_DIGITIZER_TRIGGER_ON", ":TASK:COMP:DTR ON");
            result.Add("TASK_COMPOSER_DIGITIZER_TRIGGER_OFF", ":TASK:COMP:DTR OFF");
            result.Add("TASK_COMPOSER_DIGITIZER_TRIGGER_QUERY", ":TASK:COMP:DTR?");

            // WRITE and READ end in a space and have no '?', so both are sent as commands with an
            // appended argument. Only LENGTH has a separate query key.
            result.Add("TASK_COMPOSER_WRITE", ":TASK:COMP:WRIT ");
            result.Add("TASK_COMPOSER_READ", ":TASK:COMP:READ ");
            result.Add("TASK_COMPOSER_LENGTH", ":TASK:COMP:LENG ");
            result.Add("TASK_COMPOSER_LENGTH_QUERY", ":TASK:COMP:LENG?");

            // This query has no setter partner.
            result.Add("CURRENT_TASK_NUMBER_QUERY", ":TASK:CURR?");

            // The scenario keys reuse the data, file, offset, load and store shape of the task
            // keys, on the :SCEN node.
            result.Add("SCENARIO_DATA", ":SCEN:DATA ");
            result.Add("SCENARIO_FILE_PATH", ":SCEN:FILE ");
            result.Add("SCENARIO_FILE_OFFSET", ":SCEN:FILE:OFFS ");
            result.Add("SCENARIO_FILE_LOAD", ":SCEN:FILE:LOAD ");
            result.Add("SCENARIO_FILE_STORE", ":SCEN:FILE:STOR ");

            // SCENARIO_ZERO takes an appended argument, while SCENARIO_ZERO_ALL is complete.
            result.Add("SCENARIO_ZERO", ":SCEN:ZERO ");
            result.Add("SCENARIO_ZERO_ALL", ":SCEN:ZERO:ALL");

            // This setter has no query key in this table.
            result.Add("SCENARIO_DEFINE", ":SCEN:DEF ");

            // Besides this pair, segment upload still has SEGMENT_DATA, which is rewritten further
            // down from ":TRAC:DATA#" to ":TRAC:DATA ", so its argument follows a space like the
            // other setters.
            result.Add("SEGMENT_DATA_ARRAY", ":TRAC:SEGM ");
            result.Add("SEGMENT_MEMORY", ":TRAC:MEM ");

            // The two fixed format choices and their query are complete strings.
            result.Add("SEGMENT_DATA_FORMAT_U8", ":TRAC:FORM U8");
            result.Add("SEGMENT_DATA_FORMAT_U16", ":TRAC:FORM U16");
            result.Add("SEGMENT_DATA_FORMAT_QUERY", ":TRAC:FORM?");

            // The segment file path and offset are setters with appended values.
            result.Add("SEGMENT_FILE_PATH", ":TRAC:FILE ");
            result.Add("SEGMENT_FILE_OFFSET", ":TRAC:FILE:OFFS ");

            // The destination mirrors the marker file destination choices, on the :TRAC node.
            result.Add("SEGMENT_FILE_DESTINATION_SEGMENT", ":TRAC:FILE:DEST SEGM");
            result.Add("SEGMENT_FILE_DESTINATION_MEMORY", ":TRAC:FILE:DEST MEM");
            result.Add("SEGMENT_FILE_DESTINATION_QUERY", ":TRAC:FILE:DEST?");

            // Load and store take an appended argument.
            result.Add("SEGMENT_FILE_LOAD", ":TRAC:FILE:LOAD ");
            result.Add("SEGMENT_FILE_STORE", ":TRAC:FILE:STOR ");

            // The streaming mode is a fixed choice of FILE or DYN, with a query.
            result.Add("SEGMENT_STREAMING_MODE_FILE", ":TRAC:STR:MODE FILE");
            result.Add("SEGMENT_STREAMING_MODE_DYNAMIC", ":TRAC:STR:MODE DYN");
            result.Add("SEGMENT_STREAMING_MODE_QUERY", ":TRAC:STR:MODE?");

            // The streaming state follows the ON, OFF and query pattern.
            result.Add("SEGMENT_STREAMING_STATE_ON", ":TRAC:STR:STAT ON");
            result.Add("SEGMENT_STREAMING_STATE_OFF", ":TRAC:STR:STAT OFF");
            result.Add("SEGMENT_STREAMING_STATE_QUERY", ":TRAC:STR:STAT?");

            // Sub-segment and virtual segment definitions are setters with appended arguments. The
            // type and length queries are separate keys, and the root DEFINE_SEGMENT pair stays
            // too.
            result.Add("DEFINE_SUB_SEGMENT", ":TRAC:DEF:SUBS ");
            result.Add("DEFINE_VIRTUAL_SEGMENT", ":TRAC:DEF:VIRT ");
            result.Add("DEFINE_SEGMENT_TYPE_QUERY", ":TRAC:DEF:TYPE?");
            result.Add("DEFINE_SEGMENT_LENGTH_QUERY", ":TRAC:DEF:LENG?");

            // The zero keys use the same split as the task and scenario groups: SEGMENT_ZERO takes
            // an argument and SEGMENT_ZERO_ALL does not.
            result.Add("SEGMENT_ZERO", ":TRAC:ZERO ");
            result.Add("SEGMENT_ZERO_ALL", ":TRAC:ZERO:ALL");

            // ADC and DCT join the root's BUS and EXT choices, and the root ARBITRARY_SOURCE_QUERY
            // is kept to read any of the four.
            result.Add("ARBITRARY_SOURCE_ADC", ":TRAC:SEL:SOUR ADC");
            result.Add("ARBITRARY_SOURCE_DCT", ":TRAC:SEL:SOUR DCT");

            // SEGMENT_MANIPULATING and SEGMENT_DEFRAGMENT take appended arguments, while the
            // free-space and fragmentation keys are plain queries.
            result.Add("SEGMENT_MANIPULATING", ":TRAC:SMAN ");
            result.Add("SEGMENT_FREE_QUERY", ":TRAC:FREE?");
            result.Add("SEGMENT_FRAGMENTATION_LEVEL_QUERY", ":TRAC:FRAG?");
            result.Add("SEGMENT_DEFRAGMENT", ":TRAC:DEFR ");

            // DIGITIZER_NUMBER_OF_DIGITIZERS_QUERY sends ":DIG MAX?", applying the same MAX
            // keyword form as the bound queries to the selector header.
            result.Add("DIGITIZER_SELECT_DIG1", ":DIG DIG1");
            result.Add("DIGITIZER_SELECT_DIG2", ":DIG DIG2");
            result.Add("DIGITIZER_SELECT_QUERY", ":DIG?");
            result.Add("DIGITIZER_NUMBER_OF_DIGITIZERS_QUERY", ":DIG MAX?");

            // The digitizer mode is a fixed choice of DUAL or SING, with a query.
            result.Add("DIGITIZER_MODE_DUAL", ":DIG:MODE DUAL");
            result.Add("DIGITIZER_MODE_SING", ":DIG:MODE SING");
            result.Add("DIGITIZER_MODE_QUERY", ":DIG:MODE?");

            // The channel select keys choose which channel the following :DIG:CHAN keys address.
            result.Add("DIGITIZER_CHANNEL_SELECT_CH1", ":DIG:CHAN CH1");
            result.Add("DIGITIZER_CHANNEL_SELECT_CH2", ":DIG:CHAN CH2");
            result.Add("DIGITIZER_CHANNEL_SELECT_QUERY", ":DIG:CHAN?");

            // Note that the state tokens here are ENAB and DIS, not ON and OFF.
            result.Add("DIGITIZER_CHANNEL_STATE_ENABLED", ":DIG:CHAN:STAT ENAB");
            result.Add("DIGITIZER_CHANNEL_STATE_DISABLED", ":DIG:CHAN:STAT DIS");
            result.Add("DIGITIZER_CHANNEL_STATE_QUERY", ":DIG:CHAN:STAT?");

            // DIGITIZER_CHANNEL_RANGE_QUERY is a plain query of this LOW, MED or HIGH setting. It
            // is not a keyword bound query like DIGITIZER_CHANNEL_OFFSET_RANGE_QUERY below, even
            // though the names look alike.
            result.Add("DIGITIZER_CHANNEL_RANGE_LOW", ":DIG:CHAN:RANG LOW");
            result.Add("DIGITIZER_CHANNEL_RANGE_MEDIUM", ":DIG:CHAN:RANG MED");
            result.Add("DIGITIZER_CHANNEL_RANGE_HIGH", ":DIG:CHAN:RANG HIGH");
            result.Add("DIGITIZER_CHANNEL_RANGE_QUERY", ":DIG:CHAN:RANG?");

            // The channel offset uses the full six-key shape on ":DIG:CHAN:OFFS".
            result.Add("DIGITIZER_CHANNEL_OFFSET", ":DIG:CHAN:OFFS ");
            result.Add("DIGITIZER_CHANNEL_OFFSET_QUERY", ":DIG:CHAN:OFFS?");
            result.Add("DIGITIZER_CHANNEL_OFFSET_RANGE_QUERY", ":DIG:CHAN:OFFS RANG?");
            result.Add("DIGITIZER_CHANNEL_OFFSET_MINIMUM_QUERY", ":DIG:CHAN:OFFS MIN?");
            result.Add("DIGITIZER_CHANNEL_OFFSET_MAXIMUM_QUERY", ":DIG:CHAN:OFFS MAX?");
            result.Add("DIGITIZER_CHANNEL_OFFSET_DEFAULT_QUERY", ":DIG:CHAN:OFFS DEF?");

            // Acquisition mixes the forms: DEF and CAPT take arguments, FREE and CAPT:ALL are
            // complete, the MARK group is ON, OFF and query, and STAT is query-only.
            result.Add("DIGITIZER_ACQUIRE_DEFINE_FRAMES", ":DIG:ACQ:DEF ");
            result.Add("DIGITIZER_ACQUIRE_DEFINE_FRAMES_QUERY", ":DIG:ACQ:DEF?");
            result.Add("DIGITIZER_ACQUIRE_FREE_MEMORY", ":DIG:ACQ:FREE");
            result.Add("DIGITIZER_ACQUIRE_CAPTURE", ":DIG:ACQ:CAPT ");
            result.Add("DIGITIZER_ACQUIRE_CAPTURE_ALL", ":DIG:ACQ:CAPT:ALL");
            result.Add("DIGITIZER_ACQUIRE_CAPTURE_QUERY", ":DIG:ACQ:CAPT?");
            result.Add("DIGITIZER_ACQUIRE_MARKER_ON", ":DIG:ACQ:MARK ON");
            result.Add("DIGITIZER_ACQUIRE_MARKER_OFF", ":DIG:ACQ:MARK OFF");
            result.Add("DIGITIZER_ACQUIRE_MARKER_QUERY", ":DIG:ACQ:MARK?");
            result.Add("DIGITIZER_ACQUIRE_STATUS_QUERY", ":DIG:ACQ:STAT?");
            result.Add("DIGITIZER_ACQUIRE_ZERO", ":DIG:ACQ:ZERO ");
            result.Add("DIGITIZER_ACQUIRE_ZERO_ALL", ":DIG:ACQ:ZERO:ALL ");

            // The MAX and MIN entries without '?' are complete setters that send the keyword as
            // the value. The matching _QUERY keys with '?' only read the bounds.
            result.Add("DIGITIZER_SCLK_FREQUENCY", ":DIG:FREQ ");
            result.Add("DIGITIZER_SCLK_FREQUENCY_MAXIMUM", ":DIG:FREQ MAX");
            result.Add("DIGITIZER_SCLK_FREQUENCY_MINIMUM", ":DIG:FREQ MIN");
            result.Add("DIGITIZER_SCLK_FREQUENCY_QUERY", ":DIG:FREQ?");
            result.Add("DIGITIZER_SCLK_FREQUENCY_RANGE_QUERY", ":DIG:FREQ RANG?");
            result.Add("DIGITIZER_SCLK_FREQUENCY_MINIMUM_QUERY", ":DIG:FREQ MIN?");
            result.Add("DIGITIZER_SCLK_FREQUENCY_MAXIMUM_QUERY", ":DIG:FREQ MAX?");
            result.Add("DIGITIZER_SCLK_FREQUENCY_DEFAULT_QUERY", ":DIG:FREQ DEF?");
            result.Add("DIGITIZER_SCLK_FREQUENCY_SOURCE_INTERNAL", ":DIG:FREQ:SOUR INT");
            result.Add("DIGITIZER_SCLK_FREQUENCY_SOURCE_EXTERNAL", ":DIG:FREQ:SOUR EXT");
            result.Add("DIGITIZER_SCLK_FREQUENCY_SOURCE_QUERY", ":DIG:FREQ:SOUR?");

            // Initiation follows the ON, OFF and query pattern on :DIG:INIT.
            result.Add("DIGITIZER_INITIATE_STATE_ON", ":DIG:INIT ON");
            result.Add("DIGITIZER_INITIATE_STATE_OFF", ":DIG:INIT OFF");
            result.Add("DIGITIZER_INITIATE_STATE_QUERY", ":DIG:INIT?");

            // DIGITIZER_TRIGGER_IMMEDIATE is a bare action. The thirteen source choices that
            // follow are fixed tokens that share one query.
            result.Add("DIGITIZER_TRIGGER_IMMEDIATE", ":DIG:TRIG:IMM");
            result.Add("DIGITIZER_TRIGGER_SOURCE_CPU", ":DIG:TRIG:SOUR CPU");
            result.Add("DIGITIZER_TRIGGER_SOURCE_EXT", ":DIG:TRIG:SOUR EXT");
            result.Add("DIGITIZER_TRIGGER_SOURCE_CH1", ":DIG:TRIG:SOUR CH1");
            result.Add("DIGITIZER_TRIGGER_SOURCE_CH2", ":DIG:TRIG:SOUR CH2");
            result.Add("DIGITIZER_TRIGGER_SOURCE_TASK1", ":DIG:TRIG:SOUR TASK1");
            result.Add("DIGITIZER_TRIGGER_SOURCE_TASK2", ":DIG:TRIG:SOUR TASK2");
            result.Add("DIGITIZER_TRIGGER_SOURCE_TASK3", ":DIG:TRIG:SOUR TASK3");
            result.Add("DIGITIZER_TRIGGER_SOURCE_TASK4", ":DIG:TRIG:SOUR TASK4");
            result.Add("DIGITIZER_TRIGGER_SOURCE_MR1", ":DIG:TRIG:SOUR MR1");
            result.Add("DIGITIZER_TRIGGER_SOURCE_MR2", ":DIG:TRIG:SOUR MR2");
            result.Add("DIGITIZER_TRIGGER_SOURCE_MF1", ":DIG:TRIG:SOUR MF1");
            result.Add("DIGITIZER_TRIGGER_SOURCE_MF2", ":DIG:TRIG:SOUR MF2");
            result.Add("DIGITIZER_TRIGGER_SOURCE_QUERY", ":DIG:TRIG:SOUR?");

            // There are two six-key blocks, with the level index in the header (LEV1 or LEV2). The
            // SELF pair after them has only a setter and a query.
            result.Add("DIGITIZER_TRIGGER_LEVEL1", ":DIG:TRIG:LEV1 ");
            result.Add("DIGITIZER_TRIGGER_LEVEL1_QUERY", ":DIG:TRIG:LEV1?");
            result.Add("DIGITIZER_TRIGGER_LEVEL1_RANGE_QUERY", ":DIG:TRIG:LEV1 RANG?");
            result.Add("DIGITIZER_TRIGGER_LEVEL1_MINIMUM_QUERY", ":DIG:TRIG:LEV1 MIN?");
            result.Add("DIGITIZER_TRIGGER_LEVEL1_MAXIMUM_QUERY", ":DIG:TRIG:LEV1 MAX?");
            result.Add("DIGITIZER_TRIGGER_LEVEL1_DEFAULT_QUERY", ":DIG:TRIG:LEV1 DEF?");
            result.Add("DIGITIZER_TRIGGER_LEVEL2", ":DIG:TRIG:LEV2 ");
            result.Add("DIGITIZER_TRIGGER_LEVEL2_QUERY", ":DIG:TRIG:LEV2?");
            result.Add("DIGITIZER_TRIGGER_LEVEL2_RANGE_QUERY", ":DIG:TRIG:LEV2 RANG?");
            result.Add("DIGITIZER_TRIGGER_LEVEL2_MINIMUM_QUERY", ":DIG:TRIG:LEV2 MIN?");
            result.Add("DIGITIZER_TRIGGER_LEVEL2_MAXIMUM_QUERY", ":DIG:TRIG:LEV2 MAX?");
            result.Add("DIGITIZER_TRIGGER_LEVEL2_DEFAULT_QUERY", ":DIG:TRIG:LEV2 DEF?");
            result.Add("DIGITIZER_TRIGGER_SELF", ":DIG:TRIG:SELF ");
            result.Add("DIGITIZER_TRIGGER_SELF_QUERY", ":DIG:TRIG:SELF?");

            // The trigger type is a fixed choice among EDGE, GATE, WEDG and WGAT, with a query.
            result.Add("DIGITIZER_TRIGGER_TYPE_EDGE", ":DIG:TRIG:TYPE EDGE");
            result.Add("DIGITIZER_TRIGGER_TYPE_GATE", ":DIG:TRIG:TYPE GATE");
            result.Add("DIGITIZER_TRIGGER_TYPE_WEDGE", ":DIG:TRIG:TYPE WEDG");
            result.Add("DIGITIZER_TRIGGER_TYPE_WGATE", ":DIG:TRIG:TYPE WGAT");
            result.Add("DIGITIZER_TRIGGER_TYPE_QUERY", ":DIG:TRIG:TYPE?");

            // The condition has two fixed choices and a query.
            result.Add("DIGITIZER_TRIGGER_CONDITION_GREATER", ":DIG:TRIG:COND GREA");
            result.Add("DIGITIZER_TRIGGER_CONDITION_SHORTER", ":DIG:TRIG:COND SHOR");
            result.Add("DIGITIZER_TRIGGER_CONDITION_QUERY", ":DIG:TRIG:COND?");

            // The digitizer slope offers only POS and NEG, with a query.
            result.Add("DIGITIZER_TRIGGER_SLOPE_POSITIVE", ":DIG:TRIG:SLOP POS");
            result.Add("DIGITIZER_TRIGGER_SLOPE_NEGATIVE", ":DIG:TRIG:SLOP NEG");
            result.Add("DIGITIZER_TRIGGER_SLOPE_QUERY", ":DIG:TRIG:SLOP?");

            // Each value carries two comma-separated parameters, the level index and then the
            // slope. A caller sends these as complete commands and appends nothing.
            result.Add("DIGITIZER_TRIGGER_WINDOW_START_LEVEL1_POSITIVE", ":DIG:TRIG:WIND:STAR 1,POS");
            result.Add("DIGITIZER_TRIGGER_WINDOW_START_LEVEL1_NEGATIVE", ":DIG:TRIG:WIND:STAR 1,NEG");
            result.Add("DIGITIZER_TRIGGER_WINDOW_START_LEVEL2_POSITIVE", ":DIG:TRIG:WIND:STAR 2,POS");
            result.Add("DIGITIZER_TRIGGER_WINDOW_START_LEVEL2_NEGATIVE", ":DIG:TRIG:WIND:STAR 2,NEG");
            result.Add("DIGITIZER_TRIGGER_WINDOW_START_QUERY", ":DIG:TRIG:WIND:STAR?");

            // The stop choices use the same two-parameter form as the start choices, on the STOP
            // node.
            result.Add("DIGITIZER_TRIGGER_WINDOW_STOP_LEVEL1_POSITIVE", ":DIG:TRIG:WIND:STOP 1,POS");
            result.Add("DIGITIZER_TRIGGER_WINDOW_STOP_LEVEL1_NEGATIVE", ":DIG:TRIG:WIND:STOP 1,NEG");
            result.Add("DIGITIZER_TRIGGER_WINDOW_STOP_LEVEL2_POSITIVE", ":DIG:TRIG:WIND:STOP 2,POS");
            result.Add("DIGITIZER_TRIGGER_WINDOW_STOP_LEVEL2_NEGATIVE", ":DIG:TRIG:WIND:STOP 2,NEG");
            result.Add("DIGITIZER_TRIGGER_WINDOW_STOP_QUERY", ":DIG:TRIG:WIND:STOP?");

            // The trigger width is a setter and query pair with no bound queries.
            result.Add("DIGITIZER_TRIGGER_WIDTH", ":DIG:TRIG:WIDT ");
            result.Add("DIGITIZER_TRIGGER_WIDTH_QUERY", ":DIG:TRIG:WIDT?");

            // The holdoff uses the six-key shape on ":DIG:TRIG:HOLD".
            result.Add("DIGITIZER_TRIGGER_HOLDOFF", ":DIG:TRIG:HOLD ");
            result.Add("DIGITIZER_TRIGGER_HOLDOFF_QUERY", ":DIG:TRIG:HOLD?");
            result.Add("DIGITIZER_TRIGGER_HOLDOFF_RANGE_QUERY", ":DIG:TRIG:HOLD RANG?");
            result.Add("DIGITIZER_TRIGGER_HOLDOFF_MINIMUM_QUERY", ":DIG:TRIG:HOLD MIN?");
            result.Add("DIGITIZER_TRIGGER_HOLDOFF_MAXIMUM_QUERY", ":DIG:TRIG:HOLD MAX?");
            result.Add("DIGITIZER_TRIGGER_HOLDOFF_DEFAULT_QUERY", ":DIG:TRIG:HOLD DEF?");

            // The external delay uses the six-key shape on ":DIG:TRIG:DEL:EXT".
            result.Add("DIGITIZER_TRIGGER_DELAY_EXTERNAL", ":DIG:TRIG:DEL:EXT ");
            result.Add("DIGITIZER_TRIGGER_DELAY_EXTERNAL_QUERY", ":DIG:TRIG:DEL:EXT?");
            result.Add("DIGITIZER_TRIGGER_DELAY_EXTERNAL_RANGE_QUERY", ":DIG:TRIG:DEL:EXT RANG?");
            result.Add("DIGITIZER_TRIGGER_DELAY_EXTERNAL_MINIMUM_QUERY", ":DIG:TRIG:DEL:EXT MIN?");
            result.Add("DIGITIZER_TRIGGER_DELAY_EXTERNAL_MAXIMUM_QUERY", ":DIG:TRIG:DEL:EXT MAX?");
            result.Add("DIGITIZER_TRIGGER_DELAY_EXTERNAL_DEFAULT_QUERY", ":DIG:TRIG:DEL:EXT DEF?");

            // The AWG delay is a setter and query pair on :DIG:TRIG:AWG:TDEL.
            result.Add("DIGITIZER_TRIGGER_AWG_DELAY", ":DIG:TRIG:AWG:TDEL ");
            result.Add("DIGITIZER_TRIGGER_AWG_DELAY_QUERY", ":DIG:TRIG:AWG:TDEL?");

            // The pre-trigger is a setter and query pair.
            result.Add("DIGITIZER_PRE_TRIGGER", ":DIG:PRET ");
            result.Add("DIGITIZER_PRE_TRIGGER_QUERY", ":DIG:PRET?");

            // The data type is a fixed choice of FRAM, HEAD or BOTH, with a query.
            result.Add("DIGITIZER_DATA_TYPE_FRAMES", ":DIG:DATA:TYPE FRAM");
            result.Add("DIGITIZER_DATA_TYPE_HEADERS", ":DIG:DATA:TYPE HEAD");
            result.Add("DIGITIZER_DATA_TYPE_BOTH", ":DIG:DATA:TYPE BOTH");
            result.Add("DIGITIZER_DATA_TYPE_QUERY", ":DIG:DATA:TYPE?");

            // The selection is a fixed choice of ALL, FRAM or CHUN. The FRAM and CHUN setters
            // below take the arguments for the last two choices.
            result.Add("DIGITIZER_DATA_SELECT_ALL", ":DIG:DATA:SEL ALL");
            result.Add("DIGITIZER_DATA_SELECT_FRAMES", ":DIG:DATA:SEL FRAM");
            result.Add("DIGITIZER_DATA_SELECT_CHUNK", ":DIG:DATA:SEL CHUN");
            result.Add("DIGITIZER_DATA_SELECT_QUERY", ":DIG:DATA:SEL?");

            // The frames and chunk keys are setters with appended arguments, each with a query.
            result.Add("DIGITIZER_DATA_FRAMES", ":DIG:DATA:FRAM ");
            result.Add("DIGITIZER_DATA_FRAMES_QUERY", ":DIG:DATA:FRAM?");
            result.Add("DIGITIZER_DATA_CHUNK", ":DIG:DATA:CHUN ");
            result.Add("DIGITIZER_DATA_CHUNK_QUERY", ":DIG:DATA:CHUN?");

            // Both are queries with no parameter and no setter partner.
            result.Add("DIGITIZER_DATA_READ", ":DIG:DATA:READ?");
            result.Add("DIGITIZER_DATA_SIZE", ":DIG:DATA:SIZE?");

            // The file name and store keys are setters with appended arguments.
            result.Add("DIGITIZER_DATA_FILE_NAME", ":DIG:DATA:FNAM ");
            result.Add("DIGITIZER_DATA_STORE", ":DIG:DATA:STOR ");

            // There are three fixed format tokens and a query.
            result.Add("DIGITIZER_DATA_FORMAT_U16", ":DIG:DATA:FORM U16");
            result.Add("DIGITIZER_DATA_FORMAT_F32", ":DIG:DATA:FORM F32");
            result.Add("DIGITIZER_DATA_FORMAT_F64", ":DIG:DATA:FORM F64");
            result.Add("DIGITIZER_DATA_FORMAT_QUERY", ":DIG:DATA:FORM?");

            // These four query-only keys read values that have no setter in this table.
            result.Add("DIGITIZER_DATA_Y_INCREMENT_QUERY", ":DIG:DATA:YINC?");
            result.Add("DIGITIZER_DATA_Y_OFFSET_QUERY", ":DIG:DATA:YOFF?");
            result.Add("DIGITIZER_DATA_X_INCREMENT_QUERY", ":DIG:DATA:XINC?");
            result.Add("DIGITIZER_DATA_X_OFFSET_QUERY", ":DIG:DATA:XOFF?");

            // Each value ends in ", " so the caller's appended parameter becomes the third
            // comma-separated field after the source and mode tokens.
            result.Add("DIGITIZER_PULSE_INTERNAL_FIXED", ":DIG:PULS INT,FIX, ");
            result.Add("DIGITIZER_PULSE_INTERNAL_GATED", ":DIG:PULS INT,GAT, ");
            result.Add("DIGITIZER_PULSE_EXTERNAL_FIXED", ":DIG:PULS EXT, FIX, ");
            result.Add("DIGITIZER_PULSE_EXTERNAL_GATED", ":DIG:PULS EXT, GAT, ");
            result.Add("DIGITIZER_PULSE_QUERY", ":DIG:PULS?");
            result.Add("DIGITIZER_PULSE_COUNT_QUERY", ":DIG:PULS:COUN?");

            // The DDC mode has two fixed choices and a query. DIGITIZER_DDC_DECIMATION_QUERY is
            // query-only.
            result.Add("DIGITIZER_DDC_MODE_REAL", ":DIG:DDC:MODE REAL");
            result.Add("DIGITIZER_DDC_MODE_COMPLEX", ":DIG:DDC:MODE COMP");
            result.Add("DIGITIZER_DDC_MODE_QUERY", ":DIG:DDC:MODE?");
            result.Add("DIGITIZER_DDC_DECIMATION_QUERY", ":DIG:DDC:DEC?");

            // The bind switch follows the OFF, ON and query pattern.
            result.Add("DIGITIZER_DDC_BIND_OFF", ":DIG:DDC:BIND OFF");
            result.Add("DIGITIZER_DDC_BIND_ON", ":DIG:DDC:BIND ON");
            result.Add("DIGITIZER_DDC_BIND_QUERY", ":DIG:DDC:BIND?");

            // The carrier frequencies carry their index in the header (CFR1 or CFR2), each as a
            // setter and query pair.
            result.Add("DIGITIZER_DDC_CFREQUENCY1", ":DIG:DDC:CFR1 ");
            result.Add("DIGITIZER_DDC_CFREQUENCY1_QUERY", ":DIG:DDC:CFR1?");
            result.Add("DIGITIZER_DDC_CFREQUENCY2", ":DIG:DDC:CFR2 ");
            result.Add("DIGITIZER_DDC_CFREQUENCY2_QUERY", ":DIG:DDC:CFR2?");

            // The phases use the same indexed header form as the carrier frequencies.
            result.Add("DIGITIZER_DDC_PHASE1", ":DIG:DDC:PHAS1 ");
            result.Add("DIGITIZER_DDC_PHASE1_QUERY", ":DIG:DDC:PHAS1?");
            result.Add("DIGITIZER_DDC_PHASE2", ":DIG:DDC:PHAS2 ");
            result.Add("DIGITIZER_DDC_PHASE2_QUERY", ":DIG:DDC:PHAS2?");

            // The clock source is a fixed choice of DIG or AWG, with a query.
            result.Add("DIGITIZER_DDC_CLK_SOURCE_DIG", ":DIG:DDC:CLKS DIG");
            result.Add("DIGITIZER_DDC_CLK_SOURCE_AWG", ":DIG:DDC:CLKS AWG");
            result.Add("DIGITIZER_DDC_CLK_SOURCE_QUERY", ":DIG:DDC:CLKS?");

            // This pair uses the plain :DIG:ACQ header, separate from the DEF, CAPT and other
            // acquisition subnodes above.
            result.Add("DIGITIZER_ACQUIRE", ":DIG:ACQ ");
            result.Add("DIGITIZER_ACQUIRE_QUERY", ":DIG:ACQ?");

            // The log level is a setter only, with no query key.
            result.Add("SYSTEM_LOG_LEVEL", ":SYST:LOG ");

            // All five are query-only.
            result.Add("SYSTEM_TEMPERATURE_QUERY", ":SYST:TEMP?");
            result.Add("SYSTEM_HIGHEST_TEMPERATURE_QUERY", ":SYST:HTP?");
            result.Add("SYSTEM_LOWEST_TEMPERATURE_QUERY", ":SYST:LTP?");
            result.Add("SYSTEM_VCC_INTERNAL_QUERY", ":SYST:VINT?");
            result.Add("SYSTEM_VCC_AUXILIARY_QUERY", ":SYST:VAUX?");

            /////////////////////////////////
            /// #### Super-set #########
            /// /// ////////////////////
            result.Add("SYSTEM_INFORMATION_HARDWARE_QUERY", ":SYST:INF:HARD?");
            // All of these system information keys are plain queries with no parameter. They sit
            // alongside the root identification keys, which stay in this table except VERSION and
            // SW_VERSION_DATE.
            result.Add("SYSTEM_INFORMATION_FPGA_VERSION", ":SYST:INF:FPGA:VERS?");
            result.Add("SYSTEM_INFORMATION_FPGA_DATE", ":SYST:INF:FPGA:DATE?");
            result.Add("SYSTEM_INFORMATION_FPGA_SVN", ":SYST:INF:FPGA:SVN?");
            result.Add("SYSTEM_INFORMATION_FIRMWARE_VERSION_QUERY", ":SYST:INF:FIRM:VERS?");
            result.Add("SYSTEM_INFORMATION_FIRMWARE_SVN_QUERY", ":SYST:INF:FIRM:SVN?");
            result.Add("SYSTEM_INFORMATION_SCPI_VERSION_QUERY", ":SYST:INF:SCPI:VERS?");
            result.Add("SYSTEM_INFORMATION_DAC_QUERY", ":SYST:INF:DAC?");
            result.Add("SYSTEM_INFORMATION_SLOT_QUERY", ":SYST:INF:SLOT?");
            result.Add("SYSTEM_INFORMATION_REGISTERS_QUERY", ":SYST:INF:REG?");

            // The catalog, size and file keys address the :SYST:FILE node. The setters end in a
            // space for an appended argument.
            result.Add("SYSTEM_FILE_CATALOG_QUERY", ":SYST:FILE:CAT?");
            result.Add("SYSTEM_FILE", ":SYST:FILE ");
            result.Add("SYSTEM_FILE_SIZE", ":SYST:FILE:SIZE?");
            result.Add("SYSTEM_FILE_:DATA", ":SYST:FILE:DATA ");
            result.Add("SYSTEM_FILE_DELETE", ":SYST:FILE:DEL ");

            ///////////////////////////
            /// ###### Super-set #######
            /// /// /////////////////
            result.Add("TRG", "*TRG");
            // These are common commands that begin with '*' and have no leading colon. TRG is a
            // bare action, while OPC, STB and TST are queries. None of these keys is in the root,
            // so Add is safe.
            result.Add("OPC", "*OPC?");
            result.Add("STB", "*STB?");
            result.Add("TST", "*TST?");

            ///////////////////////////
            /// ###### Super-set #######
            /// /// /////////////////
            result.Add("ESE", "*ESE");
            result.Add("SRE", "*SRE");
            // ESR is a query, and ESE and SRE hold the matching header text without a '?'.
            result.Add("ESR", "*ESR?");

            ///////////////////////////
            /// ###### Super-set #######
            /// /// /////////////////
            result.Add("CALIBRATION_SETUP", ":CAL:SET ");
            // CAL:SET and CAL:VAL take appended arguments, while STOR and REST each have fixed ALL
            // and CUR choices. SET_CALIBRATION_DATE writes :CAL:DATE, while the root
            // CALIBRATION_DATE query still reads ":SYST:INF:CAL?", so the two keys address
            // different headers.
            result.Add("CALIBRATION_VALUE", ":CAL:VAL ");
            result.Add("CALIBRATION_STORE_ALL", ":CAL:STOR ALL");
            result.Add("CALIBRATION_STORE_CURRENT", ":CAL:STOR CUR");
            result.Add("CALIBRATION_RESTORE_ALL", ":CAL:REST ALL");
            result.Add("CALIBRATION_RESTORE_CURRENT", ":CAL:REST CUR");
            result.Add("SET_CALIBRATION_DATE", ":CAL:DATE ");

            // Super-set
            result["INSTRUMENT_SELECT"] = ":INST:CHAN ";
            // The indexer overrides start here. These keys already exist in the copied root, so
            // assignment replaces the value where Add would throw. The key names stay the same, so
            // callers use INSTRUMENT_SELECT on every model while this one sends :INST:CHAN.
            result["INSTRUMENT_SELECT_QUERY"] = ":INST:CHAN?";

            // Trigger mode parameters
            result["TRIGGER_TIMER"] = ":TRIG:TIM ";
            // Moving both keys of this pair to ":TRIG:TIM" keeps them consistent with the
            // TRIGGER_TIMER bound queries added above.
            result["TRIGGER_TIMER_QUERY"] = ":TRIG:TIM?";

            // ARBITRARY_MODE will return something other than ARB when using the
            // Parser subclass, so need to override.
            result["ARBITRARY_MODE"] = ":FUNC:MODE ARB";

            // Override some parent commands for the WX tour units because they
            // are different here.
            result["CLOCK_INT"] = ":FREQ:SOUR INT";
            // Only the source header changes: ":FREQ:RAST:SOUR INT" becomes ":FREQ:SOUR INT".
            // ADVANCED_SCLK stays on ":FREQ:RAST " together with its bound queries.
            result["CLOCK_EXT"] = ":FREQ:SOUR EXT";
            result["CLOCK_QUERY"] = ":FREQ:SOUR?";
            // Only the 10M and 100M choices are rewritten, to :ROSC:FREQ. The 20M and 50M choices
            // and the parameterised REF_CLOCK_EXT_FREQ are removed below, so two fixed choices
            // remain. The root REF_CLOCK_INT, REF_CLOCK_EXT and REF_CLOCK_QUERY keys stay on
            // :ROSC:SOUR.
            result["REF_CLOCK_EXT_FREQ_10M"] = ":ROSC:FREQ 10M";
            result["REF_CLOCK_EXT_FREQ_100M"] = ":ROSC:FREQ 100M";
            result["REF_CLOCK_EXT_FREQ_QUERY"] = ":ROSC:FREQ?";

            // The state keys move under the SYNC node, matching the XINS_TYPE and bound query keys
            // added above.
            result["XINS_STATE_ON"] = ":XINS:SYNC:STAT ON";
            result["XINS_STATE_OFF"] = ":XINS:SYNC:STAT OFF";
            result["XINS_STATE_QUERY"] = ":XINS:SYNC:STAT?";

            // This override completes the match with the offset bound queries added above, since
            // all now use ":XINS:SYNC:OFFS".
            result["XINS_OFFSET"] = ":XINS:SYNC:OFFS ";
            result["XINS_OFFSET_QUERY"] = ":XINS:SYNC:OFFS?";

            // The skew override likewise matches the skew bound queries on ":XINS:SYNC:SKEW".
            result["XINS_SKEW"] = ":XINS:SYNC:SKEW ";
            result["XINS_SKEW_QUERY"] = ":XINS:SYNC:SKEW?";

            // SEGMENT DATA
            result["SEGMENT_DATA"] = ":TRAC:DATA ";

            //*******Remove unsupported commands**************//
            result.Remove("STANDARD_FREQUENCY");
            // The removal phase begins here. Remove returns false rather than throwing when a key
            // is absent, so a listed name the root lacks, or one listed twice, is simply ignored.
            result.Remove("STANDARD_FREQUENCY_QUERY");

            // Dropping this pair leaves DAC_CHANNEL_OFFSET, added above, as the only channel
            // offset key in this table.
            result.Remove("CHANNEL_OFFSET");
            result.Remove("CHANNEL_OFFSET_QUERY");

            // VERSION (":SYST:VERS?") is dropped, while the firmware and SCPI version queries
            // added above stay.
            result.Remove("VERSION");

            // All ten :FUNC:SHAP entries are removed, including the shape query. STANDARD_MODE,
            // the mode that pairs with them in the root, is also removed below.
            result.Remove("SINE");
            result.Remove("TRIANGLE");
            result.Remove("SQUARE");
            result.Remove("RAMP");
            result.Remove("SINC");
            result.Remove("GAUSSIAN");
            result.Remove("EXPONENTIAL");
            result.Remove("NOISE");
            result.Remove("DC");
            result.Remove("FUNC_SHAP_QUERY");

            // From here through the QAM block, every key in the root's modulation sections is
            // removed: the types, shapes, AM, FM, carrier, sweep, chirp, ASK, FSK, AHOP, FHOP, PSK
            // and QAM entries. None of them remains in this table.
            result.Remove("MODULATION_OFF");
            result.Remove("MODULATION_TYPE_QUERY");
            result.Remove("AM");
            result.Remove("FM");
            result.Remove("SWEEP");
            result.Remove("CHIRP");
            result.Remove("ASK");
            result.Remove("FSK");
            result.Remove("AHOP");
            result.Remove("FHOP");
            result.Remove("PSK");
            result.Remove("QAM");

            // These are the ten AM and FM shape entries, removed together with their two queries.
            result.Remove("AM_SHAPE_QUERY");
            result.Remove("AM_SHAPE_SINE");
            result.Remove("AM_SHAPE_TRIANGLE");
            result.Remove("AM_SHAPE_SQUARE");
            result.Remove("AM_SHAPE_RAMP");
            result.Remove("FM_SHAPE_QUERY");
            result.Remove("FM_SHAPE_SINE");
            result.Remove("FM_SHAPE_TRIANGLE");
            result.Remove("FM_SHAPE_SQUARE");
            result.Remove("FM_SHAPE_RAMP");

            // The AM, FM and carrier pairs are removed as setter and query pairs, so no half pair
            // is left behind.
            result.Remove("AM_DEPTH");
            result.Remove("AM_DEPTH_QUERY");
            result.Remove("AM_FREQUENCY");
            result.Remove("AM_FREQUENCY_QUERY");
            result.Remove("CARRIER_FREQUENCY");
            result.Remove("CARRIER_FREQUENCY_QUERY");
            result.Remove("FM_FREQUENCY");
            result.Remove("FM_FREQUENCY_QUERY");
            result.Remove("FM_DEVIATION");
            result.Remove("FM_DEVIATION_QUERY");
            result.Remove("FM_MARKER");
            result.Remove("FM_MARKER_QUERY");

            // All four CW keys are removed, including the query.
            result.Remove("CW_QUERY");
            result.Remove("CW_SINE");
            result.Remove("CW_TRIANGLE");
            result.Remove("CW_SQUARE");

            // The sweep and chirp spacing groups are removed, each with its query.
            result.Remove("SWEEP_TYPE_QUERY");
            result.Remove("SWEEP_TYPE_LINEAR");
            result.Remove("SWEEP_TYPE_LOGARITHMIC");
            result.Remove("CHIRP_FREQ_SPAC_QUERY");
            result.Remove("CHIRP_TYPE_LINEAR");
            result.Remove("CHIRP_TYPE_LOGARITHMIC");

            result.Remove("SWEEP_DIRECTION_QUERY");
            result.Remove("SWEEP_DIRECTION_UP");
            result.Remove("SWEEP_DIRECTION_DOWN");
            result.Remove("CHIR_FREQ_DIR_QUERY");
            result.Remove("CHIRP_DIRECTION_UP");
            result.Remove("CHIRP_DIRECTION_DOWN");

            // The sweep and chirp start and stop frequency pairs are removed together.
            result.Remove("SWEEP_START_FREQUENCY");
            result.Remove("SWEEP_START_FREQUENCY_QUERY");
            result.Remove("SWEEP_STOP_FREQUENCY");
            result.Remove("SWEEP_STOP_FREQUENCY_QUERY");
            result.Remove("CHIRP_START_FREQUENCY");
            result.Remove("CHIRP_START_FREQUENCY_QUERY");
            result.Remove("CHIRP_STOP_FREQUENCY");
            result.Remove("CHIRP_STOP_FREQUENCY_QUERY");

            result.Remove("SWEEP_TIME");
            result.Remove("SWEEP_TIME_QUERY");
            result.Remove("SWEEP_MARKER");
            result.Remove("SWEEP_MARKER_QUERY");

            result.Remove("CHIRP_AMPL_SPAC_QUERY");
            result.Remove("CHIRP_AMPLITUDE_SHAPE_LINEAR");
            result.Remove("CHIRP_AMPLITUDE_SHAPE_LOGARITHMIC");

            result.Remove("CHIRP_AMPLITUDE_DIRECTION_QUERY");
            result.Remove("CHIRP_AMPLITUDE_DIRECTION_UP");
            result.Remove("CHIRP_AMPLITUDE_DIRECTION_DOWN");

            result.Remove("CHIRP_PULSE_WIDTH");
            result.Remove("CHIRP_PULSE_WIDTH_QUERY");
            result.Remove("CHIRP_PULSE_REPETITION");
            result.Remove("CHIRP_PULSE_REPETITION_QUERY");
            result.Remove("CHIRP_AM_DEPTH");
            result.Remove("CHIRP_AM_DEPTH_QUERY");

            // All nine ASK keys are removed, including the '#' data key.
            result.Remove("ASK_START_AMPLITUDE");
            result.Remove("ASK_START_AMPLITUDE_QUERY");
            result.Remove("ASK_SHIFTED_AMPLITUDE");
            result.Remove("ASK_SHIFTED_AMPLITUDE_QUERY");
            result.Remove("ASK_BAUD");
            result.Remove("ASK_BAUD_QUERY");
            result.Remove("ASK_MARKER");
            result.Remove("ASK_MARKER_QUERY");
            result.Remove("ASK_DATA");

            // All seven FSK keys are removed.
            result.Remove("FSK_SHIFTED_FREQUENCY");
            result.Remove("FSK_SHIFTED_FREQUENCY_QUERY");
            result.Remove("FSK_BAUD");
            result.Remove("FSK_BAUD_QUERY");
            result.Remove("FSK_MARKER");
            result.Remove("FSK_MARKER_QUERY");
            result.Remove("FSK_DATA");

            // AHOP and FHOP lose eight keys each, including their '#' variable-data entries.
            result.Remove("AHOP_MARKER");
            result.Remove("AHOP_MARKER_QUERY");
            result.Remove("AHOP_DWELL_MODE_FIXED");
            result.Remove("AHOP_DWELL_MODE_VARIABLE");
            result.Remove("AHOP_DWELL_MODE_QUERY");
            result.Remove("AHOP_DWELL_TIME");
            result.Remove("AHOP_DWELL_TIME_QUERY");
            result.Remove("AHOP_VAR_DATA");

            result.Remove("FHOP_MARKER");
            result.Remove("FHOP_MARKER_QUERY");
            result.Remove("FHOP_DWELL_MODE_FIXED");
            result.Remove("FHOP_DWELL_MODE_VARIABLE");
            result.Remove("FHOP_DWELL_MODE_QUERY");
            result.Remove("FHOP_DWELL_TIME");
            result.Remove("FHOP_DWELL_TIME_QUERY");
            result.Remove("FHOP_VAR_DATA");

            // All twenty-two PSK keys are removed, covering type, baud, phase, carrier control,
            // data, user data and marker.
            result.Remove("PSK_TYPE_PSK");
            result.Remove("PSK_TYPE_BPSK");
            result.Remove("PSK_TYPE_QPSK");
            result.Remove("PSK_TYPE_OQPSK");
            result.Remove("PSK_TYPE_PI_4DQPSK");
            result.Remove("PSK_TYPE_8PSK");
            result.Remove("PSK_TYPE_16PSK");
            result.Remove("PSK_TYPE_USER");
            result.Remove("PSK_TYPE_QUERY");
            result.Remove("PSK_BAUD");
            result.Remove("PSK_BAUD_QUERY");
            result.Remove("PSK_START_PHASE");
            result.Remove("PSK_START_PHASE_QUERY");
            result.Remove("PSK_SHIFTED_PHASE");
            result.Remove("PSK_SHIFTED_PHASE_QUERY");
            result.Remove("PSK_CONTROL_ON");
            result.Remove("PSK_CONTROL_OFF");
            result.Remove("PSK_CONTROL_QUERY");
            result.Remove("PSK_DATA");
            result.Remove("PSK_USER_DATA");
            result.Remove("PSK_MARKER");
            result.Remove("PSK_MARKER_QUERY");

            // All fourteen QAM keys are removed.
            result.Remove("QAM_TYPE_16QAM");
            result.Remove("QAM_TYPE_64QAM");
            result.Remove("QAM_TYPE_256QAM");
            result.Remove("QAM_TYPE_USER");
            result.Remove("QAM_TYPE_QUERY");
            result.Remove("QAM_BAUD");
            result.Remove("QAM_BAUD_QUERY");
            result.Remove("QAM_CONTROL_ON");
            result.Remove("QAM_CONTROL_OFF");
            result.Remove("QAM_CONTROL_QUERY");
            result.Remove("QAM_MARKER");
            result.Remove("QAM_MARKER_QUERY");
            result.Remove("QAM_DATA");
            result.Remove("QAM_USER_DATA");

            // The pulse period, width and level pairs are removed. Pulse-related keys added above,
            // such as TRIGGER_PULSE_*, use other names and are unaffected.
            result.Remove("PULSE_PERIOD");
            result.Remove("PULSE_PERIOD_QUERY");
            result.Remove("PULSE_WIDTH");
            result.Remove("PULSE_WIDTH_QUERY");
            result.Remove("PULSE_HIGH_LEVEL");
            result.Remove("PULSE_HIGH_LEVEL_QUERY");
            result.Remove("PULSE_LOW_LEVEL");
            result.Remove("PULSE_LOW_LEVEL_QUERY");

            // The pulse pattern parameters and the unit-system choices are removed.
            result.Remove("PULSE_BAUD");
            result.Remove("PULSE_BAUD_QUERY");
            result.Remove("PULSE_LENGTH");
            result.Remove("PULSE_LENGTH_QUERY");
            result.Remove("PULSE_PREAMBLE");
            result.Remove("PULSE_PREAMBLE_QUERY");
            result.Remove("PULSE_DESIGN_UNIT_TIME");
            result.Remove("PULSE_DESIGN_UNIT_PERCENT");
            result.Remove("PULSE_CONF_QUERY");

            // The pulse mode, polarity and transition groups are removed, each with its query.
            result.Remove("PULSE_MODE_SINGLE");
            result.Remove("PULSE_MODE_DELAYED");
            result.Remove("PULSE_MODE_DOUBLE");
            result.Remove("PULSE_MODE_QUERY");
            result.Remove("PULSE_POLARITY_NORMAL");
            result.Remove("PULSE_POLARITY_COMPLEMENT");
            result.Remove("PULSE_POLARITY_INVERTED");
            result.Remove("PULSE_POLARITY_QUERY");
            result.Remove("PULSE_TRANSITION_FAST");
            result.Remove("PULSE_TRANSITION_LINEAR");
            result.Remove("PULSE_TRANSITION_SYMMETRICAL");
            result.Remove("PULSE_TRANSITION_QUERY");

            // All five level-control keys are removed.
            result.Remove("PULSE_LEVEL_CONTROL_HIGH_LOW");
            result.Remove("PULSE_LEVEL_CONTROL_AMPLITUDE_OFFSET");
            result.Remove("PULSE_LEVEL_CONTROL_POSITIVE");
            result.Remove("PULSE_LEVEL_CONTROL_NEGATIVE");
            result.Remove("PULSE_LEVEL_CONTROL_QUERY");

            // The pulse composer transition, start and data keys are removed.
            result.Remove("PULSE_COMPOSER_TRANSITION_TYPE_LINEAR");
            result.Remove("PULSE_COMPOSER_TRANSITION_TYPE_FAST");
            result.Remove("PULSE_COMPOSER_TRANSITION_TYPE_QUERY");

            result.Remove("PULSE_COMPOSER_LINEAR_START");
            result.Remove("PULSE_COMPOSER_LINEAR_START_QUERY");
            result.Remove("PULSE_COMPOSER_LINEAR_DATA");
            result.Remove("PULSE_COMPOSER_FAST_DATA");

            // These older trigger settings are dropped, while TRIGGER_LEVEL, TRIGGER_COUNT and the
            // rewritten TRIGGER_TIMER stay.
            result.Remove("CONTINUOUS_LEVEL");
            result.Remove("CONTINUOUS_LEVEL_QUERY");
            result.Remove("TRIGGER_INT_DELAY");
            result.Remove("TRIGGER_INT_DELAY_QUERY");
            result.Remove("TRIGGER_HIGH_PASS");
            result.Remove("TRIGGER_HIGH_PASS_QUERY");
            result.Remove("TRIGGER_LOW_PASS");
            result.Remove("TRIGGER_LOW_PASS_QUERY");

            // The per-shape parameters are removed along with the shapes themselves. OUTP_ON,
            // OUTP_OFF and OUTP_QUERY from the same root section stay.
            result.Remove("SINE_PHASE");
            result.Remove("SINE_PHASE_QUERY");
            result.Remove("TRIANGLE_PHASE");
            result.Remove("TRIANGLE_PHASE_QUERY");
            result.Remove("SQUARE_DUTY_CYCLE");
            result.Remove("SQUARE_DUTY_CYCLE_QUERY");
            result.Remove("RAMP_RISE");
            result.Remove("RAMP_RISE_QUERY");
            result.Remove("RAMP_FALL");
            result.Remove("RAMP_FALL_QUERY");
            result.Remove("RAMP_DELAY");
            result.Remove("RAMP_DELAY_QUERY");
            result.Remove("SINC_CYCLES");
            result.Remove("SINC_CYCLES_QUERY");
            result.Remove("GAUSSIAN_EXPONENT");
            result.Remove("GAUSSIAN_EXPONENT_QUERY");
            result.Remove("EXPONENTIAL_EXPONENT");
            result.Remove("EXPONENTIAL_EXPONENT_QUERY");
            result.Remove("DC_LEVEL");
            result.Remove("DC_LEVEL_QUERY");

            // After these removals, the only :FUNC:MODE setters left are the rewritten
            // ARBITRARY_MODE and the TASK_MODE key added above.
            result.Remove("STANDARD_MODE");
            result.Remove("MODULATIONS_MODE");
            result.Remove("PULSE_MODE");
            result.Remove("SEQUENCE_MODE");
            result.Remove("ADVANCED_SEQUENCE_MODE");
            result.Remove("PATTERN_MODE");
            // Every key of the root's pulse-mode and pattern section is removed here, from
            // PULSE_PATTERN through the trailing-edge percent query.
            result.Remove("PULSE_PATTERN");
            result.Remove("PULSE_COMPOSER");
            result.Remove("PATTERN_MODE_QUERY");
            result.Remove("PATTERN_PRBS7");
            result.Remove("PATTERN_PRBS9");
            result.Remove("PATTERN_PRBS11");
            result.Remove("PATTERN_PRBS15");
            result.Remove("PATTERN_PRBS23");
            result.Remove("PATTERN_PRBS31");
            result.Remove("PATTERN_USER");
            result.Remove("PATTERN_TYPE_QUERY");
            result.Remove("LEVEL_2");
            result.Remove("LEVEL_3");
            result.Remove("LEVEL_4");
            result.Remove("LEVEL_5");
            result.Remove("PATTERN_LEVEL_QUERY");
            result.Remove("PULSE_PATTERN_HIGH_LEVEL");
            result.Remove("PULSE_PATTERN_HIGH_LEVEL_QUERY");
            result.Remove("PULSE_PATTERN_LOW_LEVEL");
            result.Remove("PULSE_PATTERN_LOW_LEVEL_QUERY");
            result.Remove("PULSE_PATTERN_LOOPS");
            result.Remove("PULSE_PATTERN_LOOPS_QUERY");
            result.Remove("PULSE_LEADING_EDGE_SECONDS");
            result.Remove("PULSE_LEADING_EDGE_SECONDS_QUERY");
            result.Remove("PULSE_LEADING_EDGE_PERCENTS");
            result.Remove("PULSE_LEADING_EDGE_PERCENTS_QUERY");
            result.Remove("PULSE_TRAILING_EDGE_SECONDS");
            result.Remove("PULSE_TRAILING_EDGE_SECONDS_QUERY");
            result.Remove("PULSE_TRAILING_EDGE_PERCENTS");
            result.Remove("PULSE_TRAILING_EDGE_PERCENTS_QUERY");

            // Every :SEQ and :ASEQ key in the root is removed between here and the jump source
            // group, so this table offers no sequence table commands.
            result.Remove("SEQUENCE_DATA");
            result.Remove("DELETE_SEQUENCE_ROW");
            result.Remove("DELETE_SEQUENCE_TABLE");
            result.Remove("DELETE_ALL_SEQUENCE_TABLES");
            result.Remove("SELECT_SEQUENCE");
            result.Remove("SELECT_SEQUENCE_QUERY");

            result.Remove("ADV_SEQUENCE_DATA");
            result.Remove("DELETE_ADV_SEQUENCE_ROW");
            result.Remove("DELETE_ADV_SEQUENCE_TABLE");

            // The sequence advance, define, once-count and sync-lock keys for both :SEQ and :ASEQ
            // are removed in pairs.
            result.Remove("SEQUENCE_ADVANCE_MODE_AUTO");
            result.Remove("SEQUENCE_ADVANCE_MODE_ONCE");
            result.Remove("SEQUENCE_ADVANCE_MODE_STEP");
            result.Remove("SEQUENCE_ADVANCE_MODE_QUERY");

            result.Remove("SEQUENCE_DEFINE");
            result.Remove("SEQUENCE_DEFINE_QUERY");

            result.Remove("ADV_SEQUENCE_ADVANCE_MODE_AUTO");
            result.Remove("ADV_SEQUENCE_ADVANCE_MODE_ONCE");
            result.Remove("ADV_SEQUENCE_ADVANCE_MODE_STEP");
            result.Remove("ADV_SEQUENCE_ADVANCE_MODE_QUERY");

            result.Remove("SEQUENCE_ONCE_COUNT");
            result.Remove("SEQUENCE_ONCE_COUNT_QUERY");

            result.Remove("ADV_SEQUENCE_ONCE_COUNT");
            result.Remove("ADV_SEQUENCE_ONCE_COUNT_QUERY");

            result.Remove("SEQUENCE_SYNC_LOCK");
            result.Remove("SEQUENCE_SYNC_LOCK_QUERY");

            result.Remove("ADV_SEQUENCE_SYNC_LOCK");
            result.Remove("ADV_SEQUENCE_SYNC_LOCK_QUERY");

            // The sequence timing and select source choices are removed together with their
            // queries.
            result.Remove("SEQUENCE_TIMING_IMMEDIATE");
            result.Remove("SEQUENCE_TIMING_COHERENT");
            result.Remove("SEQUENCE_TIMING_QUERY");
            result.Remove("SEQUENCE_SOURCE_BUS");
            result.Remove("SEQUENCE_SOURCE_EXTERNAL");
            result.Remove("SEQUENCE_SOURCE_QUERY");

            result.Remove("SEQUENCE_JUMP_SOURCE_BUS");
            result.Remove("SEQUENCE_JUMP_SOURCE_EVENT");
            result.Remove("SEQUENCE_JUMP_SOURCE_QUERY");
            result.Remove("SYNC_CHECK");
            result.Remove("SYNC_CHECK");
            // The output coupling choices and their query are removed. The plain OUTP_ON and
            // OUTP_OFF keys stay.
            result.Remove("OUTPUT_DC");
            result.Remove("OUTPUT_HV");
            result.Remove("OUTPUT_AC");
            result.Remove("OUTPUT_QUERY");

            // These two-command mode strings are removed. The root CONTINUOUS_MODE_ON,
            // CONTINUOUS_MODE_OFF and CONTINUOUS_MODE_QUERY keys are not, so :INIT:CONT stays
            // reachable.
            result.Remove("TRIGGER_MODE");
            result.Remove("GATED_MODE");

            // The continuous enable and source choices are removed with their queries.
            result.Remove("CONTINUOUS_ENABLE_SELF");
            result.Remove("CONTINUOUS_ENABLE_ARMED");
            result.Remove("CONTINUOUS_ENABLE_QUERY");
            result.Remove("CONTINUOUS_BUS");
            result.Remove("CONTINUOUS_EVENT");
            result.Remove("CONTINUOUS_TRIG");
            result.Remove("CONTINUOUS_SOURCE_QUERY");

            // The ARM slope choices and query are removed.
            result.Remove("CONTINUOUS_EVENT_SLOPE_POSITIVE");
            result.Remove("CONTINUOUS_EVENT_SLOPE_EITHER");
            result.Remove("CONTINUOUS_EVENT_SLOPE_QUERY");

            // The root :TRIG:SOUR choices are removed, leaving the ENAB and DIS source groups
            // added above as the only trigger source keys.
            result.Remove("TRIGGER_SOURCE_EXTERNAL");
            result.Remove("TRIGGER_SOURCE_BUS");
            result.Remove("TRIGGER_SOURCE_INT");
            result.Remove("TRIGGER_SOURCE_EVENT");
            result.Remove("TRIGGER_SOURCE_QUERY");

            // The trigger input impedance and filter switches are removed.
            result.Remove("TRIGGER_INPUT_50_OHM");
            result.Remove("TRIGGER_INPUT_10K_OHM");
            result.Remove("TRIGGER_INPUT_QUERY");

            result.Remove("TRIGGER_HIGH_PASS_ON");
            result.Remove("TRIGGER_HIGH_PASS_OFF");
            result.Remove("TRIGGER_HIGH_PASS_STATE_QUERY");
            result.Remove("TRIGGER_LOW_PASS_ON");
            result.Remove("TRIGGER_LOW_PASS_OFF");
            result.Remove("TRIGGER_LOW_PASS_STATE_QUERY");

            // Every SYNC_* output key in the root is removed between here and the width pair.
            result.Remove("SYNC_ON");
            result.Remove("SYNC_OFF");
            result.Remove("SYNC_STATE_QUERY");

            result.Remove("SYNC_SOURCE_CH1");
            result.Remove("SYNC_SOURCE_CH2");
            result.Remove("SYNC_SOURCE_QUERY");

            result.Remove("SYNC_TYPE_PULSE");
            result.Remove("SYNC_TYPE_WCOM");
            result.Remove("SYNC_TYPE_QUERY");

            result.Remove("SYNC_POSITION");
            result.Remove("SYNC_POSITION_QUERY");

            result.Remove("SYNC_WIDTH");
            result.Remove("SYNC_WIDTH_QUERY");

            // Every numbered CONTROL_MARKER1_* and CONTROL_MARKER2_* key in the root is removed.
            // Marker settings in this table use the MARKER_* keys added above.
            result.Remove("CONTROL_MARKER1_DELAY");
            result.Remove("CONTROL_MARKER1_DELAY_QUERY");
            result.Remove("CONTROL_MARKER2_DELAY");
            result.Remove("CONTROL_MARKER2_DELAY_QUERY");

            result.Remove("CONTROL_MARKER1_POSITION");
            result.Remove("CONTROL_MARKER1_POSITION_QUERY");
            result.Remove("CONTROL_MARKER2_POSITION");
            result.Remove("CONTROL_MARKER2_POSITION_QUERY");

            result.Remove("CONTROL_MARKER1_WIDTH");
            result.Remove("CONTROL_MARKER1_WIDTH_QUERY");
            result.Remove("CONTROL_MARKER2_WIDTH");
            result.Remove("CONTROL_MARKER2_WIDTH_QUERY");

            result.Remove("CONTROL_MARKER1_VOLTAGE_HIGH");
            result.Remove("CONTROL_MARKER1_VOLTAGE_HIGH_QUERY");
            result.Remove("CONTROL_MARKER2_VOLTAGE_HIGH");
            result.Remove("CONTROL_MARKER2_VOLTAGE_HIGH_QUERY");

            result.Remove("CONTROL_MARKER1_VOLTAGE_LOW");
            result.Remove("CONTROL_MARKER1_VOLTAGE_LOW_QUERY");
            result.Remove("CONTROL_MARKER2_VOLTAGE_LOW");
            result.Remove("CONTROL_MARKER2_VOLTAGE_LOW_QUERY");

            // After these removals, only the two rewritten reference-frequency choices and their
            // query remain.
            result.Remove("REF_CLOCK_EXT_FREQ_20M");
            result.Remove("REF_CLOCK_EXT_FREQ_50M");
            result.Remove("REF_CLOCK_EXT_FREQ");

            // The external clock divider pair is removed.
            result.Remove("EXT_CLK_DIVIDER");
            result.Remove("EXT_CLK_DIVIDER_QUERY");

            // The sampling format choices are removed with their query.
            result.Remove("SAMPLING_MODE_NRZ");
            result.Remove("SAMPLING_MODE_NRTZ");
            result.Remove("SAMPLING_MODE_RTZ");
            result.Remove("SAMPLING_MODE_RF");
            result.Remove("SAMPLING_MODE_QUERY");

            // The sample clock feed choices are removed with their query.
            result.Remove("SCLK_FEED_SEPARATE");
            result.Remove("SCLK_FEED_COMMON");
            result.Remove("SCLK_FEED_QUERY");

            // Only EITHER is removed. TRIGGER_SLOPE_POSITIVE, TRIGGER_SLOPE_NEGATIVE and
            // TRIGGER_SLOPE_QUERY remain on :TRIG:SLOP.
            result.Remove("TRIGGER_SLOPE_EITHER");

            // The XINS mode choices are removed, while the rewritten XINS state, offset and skew
            // keys stay.
            result.Remove("XINS_MODE_MASTER");
            result.Remove("XINS_MODE_SLAVE");
            result.Remove("XINS_MODE_MSLAVE");

            // All four root trigger-mode choices are removed. TRIGGER_MODE_QUERY stays and pairs
            // with the EVEN and IMM entries added above.
            result.Remove("TRIGGER_MODE_TIME");
            result.Remove("TRIGGER_MODE_DELAY");
            result.Remove("TRIGGER_MODE_NORMAL");
            result.Remove("TRIGGER_MODE_OVERRIDE");

            // The holdoff state switch is removed here, and the holdoff value pair is removed
            // below.
            result.Remove("TRIGGER_HOLDOFF_ON");
            result.Remove("TRIGGER_HOLDOFF_OFF");
            result.Remove("TRIGGER_HOLDOFF_STATE_QUERY");

            // SW_VERSION_DATE is dropped, while the other root identification queries (IDN, MODEL,
            // SERIAL, CALIBRATION_DATE, OPT, MB_FPGA_REV) stay unchanged.
            result.Remove("SW_VERSION_DATE");

            // Removing this setter leaves the CONTROL_MARKER_STATE_ON and CONTROL_MARKER_STATE_OFF
            // entries added above, plus the root query, as the marker state keys.
            result.Remove("CONTROL_MARKER_STATE");

            // The TRIGGER_DELAY pair is removed. The task composer and digitizer delay keys added
            // above are separate names and stay.
            result.Remove("TRIGGER_DELAY");
            result.Remove("TRIGGER_DELAY_QUERY");

            // These are the last removals. Root keys that survive include the amplitude and offset
            // pairs, OUTP, the segment select, define and delete keys, RESET, CLEAR_ERRORS,
            // SYSTEM_ERROR, the arbitrary timing and source keys, and CHANNEL_SKEW.
            result.Remove("TRIGGER_HOLDOFF");
            result.Remove("TRIGGER_HOLDOFF_QUERY");

            //*******Remove unsupported commands**************//

            return result;
        }
    }
}
