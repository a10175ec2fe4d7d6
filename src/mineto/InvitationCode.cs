/*
 * Turns a numeric id into a six-character code over a fixed alphabet and back. Encode scales and
 * salts the id, splits it into base-TABLE_LENGTH digits, and offsets each digit by its position
 * times the lowest digit. It then adds a check digit and reorders the positions. Decode undoes the
 * reordering and the offsets and rebuilds the number, returning -1 for a null code, a wrong length
 * or a character outside the table.
 */
namespace mineto
{
    class InvitationCode
    {
        private static int length = 6;
        private static int SALT = 1324658;
        private static string CHAR_TABLE = "tRUKgDHlw8CxGd0LV7jXFs2kWqrp1c4YIJNvnb6aiP9EMAzQmheZuy5BfS3T";
        private static int TABLE_LENGTH = CHAR_TABLE.Length;
        private static int PRIME1 = 7;
        private static int PRIME2 = 11;

        public static string Encode(int id) {
            int init = id * PRIME1 + SALT;
            int[] result = new int[length];
            result[0] = init;
            // result[i+1] takes the quotient of the not-yet-reduced value, so the loop yields
            // base-TABLE_LENGTH digits; the sixth quotient is then overwritten by the check digit.
            for(int i = 0; i < length - 1; i++) {
                result[i + 1] = result[i] / TABLE_LENGTH;
                result[i] = (result[i] + i * result[0]) % TABLE_LENGTH;
            }
            int sum = 0;
            for(int i = 0; i < length - 1; i++) {
                sum += result[i];
            }
            result[length - 1] = sum * PRIME1 % TABLE_LENGTH;
            string code = "";
            for(int i = 0; i < length; i++) {
                // The step i*11 % 6 maps positions 0,1,2,3,4,5 to 0,5,4,3,2,1, so the code holds
                // the lowest digit first and the rest in reverse order.
                int index = result[i * PRIME2 % length];
                code += CHAR_TABLE[index].ToString();
            }
            return code;
        }

        public static int Decode(string code) {
            if(code?.Length != length) {
                return -1;
            }
            int[] indexes = new int[length];
            for(int i = 0; i < length; i++) {
                int index = findIndex(code[i]);
                if(index < 0) {
                    return -1;
                }
                indexes[i * PRIME2 % length] = index;
            }

            int[] result = new int[length];
            for(int i = length - 2; i >= 0; i--) {
                // Adding TABLE_LENGTH*i keeps the dividend non-negative, because indexes[0]*i is
                // at most (TABLE_LENGTH-1)*i.
                result[i] = (indexes[i] - indexes[0] * i + TABLE_LENGTH * i) % TABLE_LENGTH;
            }

            int sum = 0;
            // Horner's rule from the highest of the five digits down rebuilds the salted value;
            // the check digit is not read.
            for(int i = length - 2; i >= 0; i--) {
                sum += result[i];
                if(i > 0) {
                    sum *= TABLE_LENGTH;
                }
            }
            return (sum - SALT) / PRIME1;
        }

        /// <summary>
        /// Case-sensitive linear search; -1 marks a character not in the table.
        /// </summary>
        private static int findIndex(char c) {
            for(int i = 0; i < TABLE_LENGTH; i++) {
                if(CHAR_TABLE[i] == c) {
                    return i;
                }
            }
            return -1;
        }
    }
}
