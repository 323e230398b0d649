/*
 * Collects validators in the order given and links them into a chain whose head is the validator
 * passed to StartWith.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm.Validation
{
    class ValidatorsChainBuilder
    {
        /// <summary>
        /// A stack, so Build visits the validators last-first and can link each one to the
        /// validator after it without indexing.
        /// </summary>
        readonly Stack<DataFormPropertyValidator> validators = new Stack<DataFormPropertyValidator>();

        ValidatorsChainBuilder(DataFormPropertyValidator startValidator)
        {
            validators.Push(startValidator);
        }

        public static ValidatorsChainBuilder StartWith<TValidator>() where TValidator : DataFormPropertyValidator, new()
        {
            return new ValidatorsChainBuilder(new TValidator());
        }

        public ValidatorsChainBuilder ContinueWith<TValidator>() where TValidator : DataFormPropertyValidator, new()
        {
            validators.Push(new TValidator());
            return this;
        }

        /// <summary>
        /// For StartWith A, then B, then C: C is popped first and gets no successor, B gets C, A
        /// gets B, and A is returned. The stack is empty afterwards, so a second Build returns
        /// null.
        /// </summary>
        public DataFormPropertyValidator Build()
        {
            DataFormPropertyValidator prevValidator = null;
            while (validators.Count > 0)
            {
                var validator = validators.Pop();
                validator.SetSuccessor(prevValidator);
                prevValidator = validator;
            }

            return prevValidator;
        }
    }
}
