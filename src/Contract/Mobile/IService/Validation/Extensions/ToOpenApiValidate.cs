/*
 * Checks the string properties marked with MobileValidateAttribute on a request object, each
 * through a validator picked by the attribute's validation type. For each value that passes, it
 * writes the resolved gid, id and optional name back into the sibling properties the attribute
 * names. A failed check is added as a field message keyed by its JSON property name, and the loop
 * goes on to the next property. When no domain value is found and the object asks for auto-fill,
 * the logged-in user's domain is set on the object and used for the check. ValidAction maps each
 * validation type to its check method, and the dynamic results are read by member name at run
 * time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text.Json.Serialization;
using Quantum.Framework;
using Quantum.FrameWorkCore.Utility;
using SCM.Contract.Common.Util.Validation;
using SCM.Contract.Common.Util.Validation.Attribute;
namespace SCM.Contract.Mobile.IService.Validation.Extensions
{
   public static class ToOpenApiValidate
    {
        public static ValidatorResult ToMobileValid(this IUnifyValid param)
        {
            ValidatorResult result = new ValidatorResult();
            List<ValidatorFieldMessage> validatorFields = new List<ValidatorFieldMessage>();
            var type = param.GetType();
            // Only attributed properties with a non-empty value are checked; an empty or null
            // value is skipped with no error message.
            var typeValidList = type.GetProperties().Where(pi => pi.GetCustomAttribute<MobileValidateAttribute>() != null && !string.IsNullOrEmpty((string)pi.GetValue(param)));
            // One factory serves every property checked in this call.
            var _validationFactory = new ValidatorFactory(QuantumContexts.Context.CurrentWorkContext);
            foreach (var property in typeValidList)
            {
                var propertyAttribute = property.GetCustomAttribute<MobileValidateAttribute>();
                var idValue = property.GetValue(param) as string;
                // With no DomainField named, the domain starts empty, which opens the auto-fill
                // branch below.
                var domianValue = propertyAttribute.DomainField.IsNullOrEmpty() ? "" : type.GetProperty(propertyAttribute.DomainField).GetValue(param) as string;
                //如为空选择当前WORKDOMAIN
                if (domianValue.IsNullOrEmpty() && param.NeedAutoFillDomain())
                {
                    string workDomain = QuantumContexts.Context.GetCurrentWorkContxt<IWorkContext>().GetLoginUser().DomainName;//获取登录人用户域
                    param.SetDomainValue(workDomain);
                    domianValue = workDomain;
                }
                dynamic validResult = ValidAction(propertyAttribute.ValidType, _validationFactory, idValue, domianValue);
                // Success, GidValue, IdValue, NameValue and ErrorMsg are looked up on the dynamic
                // result at run time.
                if (validResult.Success)
                {
                    // Each field name given by the attribute must exist on the type, since
                    // GetProperty returns null otherwise and the SetValue call then throws.
                    type.GetProperty(propertyAttribute.GidField).SetValue(param, validResult.GidValue);
                    type.GetProperty(propertyAttribute.IDField).SetValue(param, validResult.IdValue);
                    // With no NameField or a null name in the result, the name property keeps its
                    // current value.
                    if(propertyAttribute.NameField.IsNotNullOrEmpty() && validResult.NameValue != null)
                        type.GetProperty(propertyAttribute.NameField).SetValue(param, validResult.NameValue);

                }
                else
                {
                    // Without a JsonPropertyName attribute, the message's Field is null.
                    var fieldName = property.GetCustomAttribute<JsonPropertyNameAttribute>()?.Name;
                    validatorFields.Add(new ValidatorFieldMessage() { Field = fieldName, ErrorMessage = validResult.ErrorMsg });
                }
            }
            // On full success the list is empty rather than null.
            result.Validators = validatorFields;
            return result;
        }
        /*函数说明:根据SCM校验ID并匹配数据
           */
        private static dynamic ValidAction(ValidationType nowValidType, ValidatorFactory _validationFactory, string idValue, string domainValue)
        {
            // Truck and Driver checks take only the id, so the domain value has no effect on them.
            switch (nowValidType)
            {
                //设备类型校验
                case ValidationType.EquipmentType:
                    return _validationFactory.GetValidator(ValidationType.EquipmentType).EquipmentTypeCheck(idValue, domainValue);
                //GPS设备校验
                case ValidationType.GpsEquipment:
                    return _validationFactory.GetValidator(ValidationType.GpsEquipment).GpsEquipmentCheck(idValue, domainValue);
                //车挂验证
                case ValidationType.Trailer:
                    return _validationFactory.GetValidator(ValidationType.Trailer).TrailerMstCheck(idValue, domainValue);
                //集装箱验证
                case ValidationType.Container:
                    return _validationFactory.GetValidator(ValidationType.Container).ContainerCheck(idValue, domainValue);
                //车头验证
                case ValidationType.Truck:
                    return _validationFactory.GetValidator(ValidationType.Truck).TruckCheck(idValue);
                //温度设备校验
                case ValidationType.TemperatureEquipment:
                    return _validationFactory.GetValidator(ValidationType.TemperatureEquipment).TemperatureEquipmentCheck(idValue, domainValue);
                //司机校验
                case ValidationType.Driver:
                    return _validationFactory.GetValidator(ValidationType.Driver).DriverCheck(idValue);
                // A validation type with no case here throws and ends the whole ToMobileValid
                // call, not just that property.
                default:
                    throw new Exception("暂不支持的类型");
            }
        }
    }
}
